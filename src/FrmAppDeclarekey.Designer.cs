namespace GetDeclarekey
{
    partial class FrmAppDeclarekey
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox goodname;
        private System.Windows.Forms.TextBox TxtSpec;
        private System.Windows.Forms.TextBox goodno;
        private MyControls.SystemDataGridView KeyList;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Ok;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn keylabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn keytext;
        private System.Windows.Forms.DataGridViewTextBoxColumn ifneed;
        private System.Windows.Forms.TextBox supervise;
        private System.Windows.Forms.Label label5;
        private MyControls.MyFlatButton Btn_Qty;
        private MyControls.SystemDataGridView HistoryList;
        private System.ComponentModel.BackgroundWorker MyWork;
        private MyControls.MyLabel Llb_Len;
        private System.Windows.Forms.GroupBox CustomsGroupBox;
        private MyControls.SystemDataGridView MainList;
        private System.Windows.Forms.DataGridViewTextBoxColumn pdname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvspec;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradeunit;
        private System.Windows.Forms.DataGridViewTextBoxColumn packtype;
        private System.Windows.Forms.DataGridViewTextBoxColumn prc;
        private System.Windows.Forms.DataGridViewTextBoxColumn country;
        private System.Windows.Forms.DataGridViewTextBoxColumn jobdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn declareitem;
        private System.Windows.Forms.DataGridViewTextBoxColumn lawpacktype;
        private System.Windows.Forms.TextBox describle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridViewTextBoxColumn ciqno;
        private System.Windows.Forms.DataGridViewTextBoxColumn pd_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn strsepc;
        private System.Windows.Forms.DataGridViewTextBoxColumn csspec;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dgvdeclareitem;
        private System.Windows.Forms.DataGridViewTextBoxColumn detailno;
        private System.Windows.Forms.DataGridViewTextBoxColumn addno;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            this.goodname = new System.Windows.Forms.TextBox();
            this.TxtSpec = new System.Windows.Forms.TextBox();
            this.goodno = new System.Windows.Forms.TextBox();
            this.KeyList = new MyControls.SystemDataGridView();
            this.keylabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keytext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ifneed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Btn_Ok = new MyControls.MyButton();
            this.Btn_Close = new MyControls.MyButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Llb_Len = new MyControls.MyLabel();
            this.HistoryList = new MyControls.SystemDataGridView();
            this.pdname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvspec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tradeunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.country = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jobdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declareitem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lawpacktype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Qty = new MyControls.MyFlatButton();
            this.supervise = new System.Windows.Forms.TextBox();
            this.describle = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.MyWork = new System.ComponentModel.BackgroundWorker();
            this.CustomsGroupBox = new System.Windows.Forms.GroupBox();
            this.MainList = new MyControls.SystemDataGridView();
            this.ciqno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pd_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.strsepc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csspec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dgvdeclareitem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PanrentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.KeyList)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HistoryList)).BeginInit();
            this.CustomsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).BeginInit();
            this.SuspendLayout();
            // 
            // PanrentPanel
            // 
            this.PanrentPanel.Controls.Add(this.CustomsGroupBox);
            this.PanrentPanel.Controls.Add(this.groupBox1);
            this.PanrentPanel.Controls.Add(this.Btn_Close);
            this.PanrentPanel.Controls.Add(this.Btn_Ok);
            this.PanrentPanel.Size = new System.Drawing.Size(1106, 617);
            // 
            // goodname
            // 
            this.goodname.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.goodname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.goodname.Location = new System.Drawing.Point(78, 69);
            this.goodname.Name = "goodname";
            this.goodname.ReadOnly = true;
            this.goodname.Size = new System.Drawing.Size(645, 21);
            this.goodname.TabIndex = 12;
            this.goodname.TabStop = false;
            // 
            // TxtSpec
            // 
            this.TxtSpec.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TxtSpec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtSpec.Location = new System.Drawing.Point(78, 521);
            this.TxtSpec.Name = "TxtSpec";
            this.TxtSpec.ReadOnly = true;
            this.TxtSpec.Size = new System.Drawing.Size(614, 21);
            this.TxtSpec.TabIndex = 12;
            this.TxtSpec.TabStop = false;
            // 
            // goodno
            // 
            this.goodno.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.goodno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.goodno.Location = new System.Drawing.Point(78, 14);
            this.goodno.Name = "goodno";
            this.goodno.ReadOnly = true;
            this.goodno.Size = new System.Drawing.Size(645, 21);
            this.goodno.TabIndex = 12;
            this.goodno.TabStop = false;
            // 
            // KeyList
            // 
            this.KeyList.AllowUserToAddRows = false;
            this.KeyList.AllowUserToDeleteRows = false;
            this.KeyList.AllowUserToResizeColumns = false;
            this.KeyList.AllowUserToResizeRows = false;
            this.KeyList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.KeyList.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.KeyList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.KeyList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.KeyList.ColumnHeadersHeight = 40;
            this.KeyList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.KeyList.ColumnHeadersVisible = false;
            this.KeyList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.keylabel,
            this.keytext,
            this.ifneed});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.KeyList.DefaultCellStyle = dataGridViewCellStyle2;
            this.KeyList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.KeyList.GridColor = System.Drawing.Color.Black;
            this.KeyList.Location = new System.Drawing.Point(78, 130);
            this.KeyList.MultiSelect = false;
            this.KeyList.Name = "KeyList";
            this.KeyList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.KeyList.RowHeadersVisible = false;
            this.KeyList.RowHeadersWidth = 40;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.KeyList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.KeyList.RowTemplate.Height = 24;
            this.KeyList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.KeyList.Size = new System.Drawing.Size(646, 376);
            this.KeyList.TabIndex = 0;
            this.KeyList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.KeyList_CellValueChanged);
            // 
            // keylabel
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.keylabel.DefaultCellStyle = dataGridViewCellStyle4;
            this.keylabel.FillWeight = 80F;
            this.keylabel.HeaderText = "";
            this.keylabel.Name = "keylabel";
            this.keylabel.ReadOnly = true;
            this.keylabel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.keylabel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // keytext
            // 
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.keytext.DefaultCellStyle = dataGridViewCellStyle5;
            this.keytext.HeaderText = "";
            this.keytext.Name = "keytext";
            this.keytext.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ifneed
            // 
            this.ifneed.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Gray;
            this.ifneed.DefaultCellStyle = dataGridViewCellStyle6;
            this.ifneed.HeaderText = "";
            this.ifneed.Name = "ifneed";
            this.ifneed.ReadOnly = true;
            this.ifneed.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ifneed.Width = 30;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(13, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 16;
            this.label3.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(13, 133);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(13, 526);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "";
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Ok.Location = new System.Drawing.Point(926, 579);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(81, 25);
            this.Btn_Ok.TabIndex = 2;
            this.Btn_Ok.Text = "";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Close.Location = new System.Drawing.Point(1013, 579);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(81, 25);
            this.Btn_Close.TabIndex = 3;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.Text = "";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Llb_Len);
            this.groupBox1.Controls.Add(this.HistoryList);
            this.groupBox1.Controls.Add(this.Btn_Qty);
            this.groupBox1.Controls.Add(this.goodno);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.supervise);
            this.groupBox1.Controls.Add(this.describle);
            this.groupBox1.Controls.Add(this.goodname);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.TxtSpec);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.KeyList);
            this.groupBox1.Location = new System.Drawing.Point(365, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(732, 552);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // Llb_Len
            // 
            this.Llb_Len.BackColor = System.Drawing.Color.Transparent;
            this.Llb_Len.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Llb_Len.Enabled = false;
            this.Llb_Len.Location = new System.Drawing.Point(691, 521);
            this.Llb_Len.Name = "Llb_Len";
            this.Llb_Len.ShowBordColor = false;
            this.Llb_Len.Size = new System.Drawing.Size(34, 21);
            this.Llb_Len.TabIndex = 39;
            this.Llb_Len.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // HistoryList
            // 
            this.HistoryList.AllowUserToAddRows = false;
            this.HistoryList.AllowUserToDeleteRows = false;
            this.HistoryList.AllowUserToResizeRows = false;
            this.HistoryList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.HistoryList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.HistoryList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.HistoryList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pdname,
            this.Dgvspec,
            this.tradeunit,
            this.packtype,
            this.prc,
            this.country,
            this.jobdate,
            this.declareitem,
            this.lawpacktype});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.HistoryList.DefaultCellStyle = dataGridViewCellStyle8;
            this.HistoryList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.HistoryList.GridColor = System.Drawing.Color.Gray;
            this.HistoryList.Location = new System.Drawing.Point(15, 40);
            this.HistoryList.MultiSelect = false;
            this.HistoryList.Name = "HistoryList";
            this.HistoryList.ReadOnly = true;
            this.HistoryList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.HistoryList.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.HistoryList.RowHeadersWidth = 32;
            this.HistoryList.Roworder = true;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            this.HistoryList.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.HistoryList.RowTemplate.Height = 24;
            this.HistoryList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.HistoryList.Size = new System.Drawing.Size(709, 472);
            this.HistoryList.TabIndex = 0;
            this.HistoryList.TabStop = false;
            this.HistoryList.Visible = false;
            this.HistoryList.DoubleClick += new System.EventHandler(this.HistoryList_DoubleClick);
            // 
            // pdname
            // 
            this.pdname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.pdname.DataPropertyName = "pdname";
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pdname.DefaultCellStyle = dataGridViewCellStyle11;
            this.pdname.FillWeight = 120F;
            this.pdname.HeaderText = "";
            this.pdname.Name = "pdname";
            this.pdname.ReadOnly = true;
            this.pdname.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Dgvspec
            // 
            this.Dgvspec.DataPropertyName = "spec";
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Dgvspec.DefaultCellStyle = dataGridViewCellStyle12;
            this.Dgvspec.HeaderText = "";
            this.Dgvspec.Name = "Dgvspec";
            this.Dgvspec.ReadOnly = true;
            this.Dgvspec.Width = 400;
            // 
            // tradeunit
            // 
            this.tradeunit.DataPropertyName = "tradeunit";
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tradeunit.DefaultCellStyle = dataGridViewCellStyle13;
            this.tradeunit.HeaderText = "";
            this.tradeunit.Name = "tradeunit";
            this.tradeunit.ReadOnly = true;
            this.tradeunit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tradeunit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tradeunit.Width = 114;
            // 
            // packtype
            // 
            this.packtype.DataPropertyName = "packtype";
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.packtype.DefaultCellStyle = dataGridViewCellStyle14;
            this.packtype.FillWeight = 50F;
            this.packtype.HeaderText = "";
            this.packtype.Name = "packtype";
            this.packtype.ReadOnly = true;
            this.packtype.Width = 57;
            // 
            // prc
            // 
            this.prc.DataPropertyName = "prc";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "";
            dataGridViewCellStyle15.NullValue = null;
            this.prc.DefaultCellStyle = dataGridViewCellStyle15;
            this.prc.FillWeight = 50F;
            this.prc.HeaderText = "";
            this.prc.Name = "prc";
            this.prc.ReadOnly = true;
            this.prc.Width = 57;
            // 
            // country
            // 
            this.country.DataPropertyName = "country";
            this.country.FillWeight = 50F;
            this.country.HeaderText = "";
            this.country.Name = "country";
            this.country.ReadOnly = true;
            this.country.Width = 56;
            // 
            // jobdate
            // 
            this.jobdate.DataPropertyName = "jobdate";
            dataGridViewCellStyle16.Format = "";
            dataGridViewCellStyle16.NullValue = "";
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            this.jobdate.DefaultCellStyle = dataGridViewCellStyle16;
            this.jobdate.FillWeight = 64F;
            this.jobdate.HeaderText = "";
            this.jobdate.Name = "jobdate";
            this.jobdate.ReadOnly = true;
            this.jobdate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.jobdate.Width = 73;
            // 
            // declareitem
            // 
            this.declareitem.DataPropertyName = "declareitem";
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.declareitem.DefaultCellStyle = dataGridViewCellStyle17;
            this.declareitem.FillWeight = 120F;
            this.declareitem.HeaderText = "declareitem";
            this.declareitem.Name = "declareitem";
            this.declareitem.ReadOnly = true;
            this.declareitem.Visible = false;
            // 
            // lawpacktype
            // 
            this.lawpacktype.DataPropertyName = "lawpacktype";
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lawpacktype.DefaultCellStyle = dataGridViewCellStyle18;
            this.lawpacktype.FillWeight = 58F;
            this.lawpacktype.HeaderText = "lawpacktype";
            this.lawpacktype.Name = "lawpacktype";
            this.lawpacktype.ReadOnly = true;
            this.lawpacktype.Visible = false;
            // 
            // Btn_Qty
            // 
            this.Btn_Qty.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Btn_Qty.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(66)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.Btn_Qty.BaseColorEnd = System.Drawing.Color.Silver;
            this.Btn_Qty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Qty.ForeColor = System.Drawing.Color.Blue;
            this.Btn_Qty.Location = new System.Drawing.Point(631, 15);
            this.Btn_Qty.Name = "Btn_Qty";
            this.Btn_Qty.Size = new System.Drawing.Size(89, 19);
            this.Btn_Qty.TabIndex = 38;
            this.Btn_Qty.TabStop = false;
            this.Btn_Qty.Tag = "";
            this.Btn_Qty.Text = "当前";
            this.Btn_Qty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Qty.UseVisualStyleBackColor = false;
            this.Btn_Qty.Click += new System.EventHandler(this.Btn_Qty_Click);
            // 
            // supervise
            // 
            this.supervise.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.supervise.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.supervise.Location = new System.Drawing.Point(78, 41);
            this.supervise.Name = "supervise";
            this.supervise.ReadOnly = true;
            this.supervise.Size = new System.Drawing.Size(645, 21);
            this.supervise.TabIndex = 12;
            this.supervise.TabStop = false;
            // 
            // describle
            // 
            this.describle.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.describle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.describle.Location = new System.Drawing.Point(78, 98);
            this.describle.Name = "describle";
            this.describle.ReadOnly = true;
            this.describle.Size = new System.Drawing.Size(645, 21);
            this.describle.TabIndex = 12;
            this.describle.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(13, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 16;
            this.label6.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(13, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 16;
            this.label5.Text = "";
            // 
            // MyWork
            // 
            this.MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MyWork_DoWork);
            this.MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MyWork_RunWorkerCompleted);
            // 
            // CustomsGroupBox
            // 
            this.CustomsGroupBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CustomsGroupBox.Controls.Add(this.MainList);
            this.CustomsGroupBox.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.CustomsGroupBox.Location = new System.Drawing.Point(6, 17);
            this.CustomsGroupBox.Name = "CustomsGroupBox";
            this.CustomsGroupBox.Size = new System.Drawing.Size(353, 552);
            this.CustomsGroupBox.TabIndex = 302;
            this.CustomsGroupBox.TabStop = false;
            // 
            // MainList
            // 
            this.MainList.AllowUserToAddRows = false;
            this.MainList.AllowUserToDeleteRows = false;
            this.MainList.AllowUserToResizeRows = false;
            this.MainList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.MainList.BackgroundColor = System.Drawing.Color.White;
            this.MainList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.MainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ciqno,
            this.pd_name,
            this.strsepc,
            this.csspec,
            this.Dgvdeclareitem,
            this.detailno,
            this.addno});
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.MainList.DefaultCellStyle = dataGridViewCellStyle20;
            this.MainList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MainList.GridColor = System.Drawing.Color.Gray;
            this.MainList.Location = new System.Drawing.Point(1, 6);
            this.MainList.MultiSelect = false;
            this.MainList.Name = "MainList";
            this.MainList.ReadOnly = true;
            this.MainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.MainList.RowHeadersWidth = 32;
            this.MainList.Roworder = true;
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.Color.Blue;
            this.MainList.RowsDefaultCellStyle = dataGridViewCellStyle22;
            this.MainList.RowTemplate.Height = 24;
            this.MainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MainList.Size = new System.Drawing.Size(350, 519);
            this.MainList.TabIndex = 1;
            this.MainList.TabStop = false;
            this.MainList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_RowEnter);
            this.MainList.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainList_RowLeave);
            // 
            // ciqno
            // 
            this.ciqno.DataPropertyName = "ciqno";
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ciqno.DefaultCellStyle = dataGridViewCellStyle23;
            this.ciqno.FillWeight = 60F;
            this.ciqno.HeaderText = "";
            this.ciqno.Name = "ciqno";
            this.ciqno.ReadOnly = true;
            this.ciqno.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ciqno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pd_name
            // 
            this.pd_name.DataPropertyName = "pdname";
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pd_name.DefaultCellStyle = dataGridViewCellStyle24;
            this.pd_name.FillWeight = 120F;
            this.pd_name.HeaderText = "";
            this.pd_name.Name = "pd_name";
            this.pd_name.ReadOnly = true;
            this.pd_name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // strsepc
            // 
            this.strsepc.DataPropertyName = "spec";
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.strsepc.DefaultCellStyle = dataGridViewCellStyle25;
            this.strsepc.FillWeight = 120F;
            this.strsepc.HeaderText = "declareItem";
            this.strsepc.Name = "strsepc";
            this.strsepc.ReadOnly = true;
            this.strsepc.Visible = false;
            // 
            // csspec
            // 
            this.csspec.DataPropertyName = "csspec";
            this.csspec.HeaderText = "csspec";
            this.csspec.Name = "csspec";
            this.csspec.ReadOnly = true;
            this.csspec.Visible = false;
            // 
            // Dgvdeclareitem
            // 
            this.Dgvdeclareitem.DataPropertyName = "declareitem";
            this.Dgvdeclareitem.HeaderText = "Dgvdeclareitem";
            this.Dgvdeclareitem.Name = "Dgvdeclareitem";
            this.Dgvdeclareitem.ReadOnly = true;
            this.Dgvdeclareitem.Visible = false;
            // 
            // detailno
            // 
            this.detailno.DataPropertyName = "detailno";
            this.detailno.HeaderText = "detailno";
            this.detailno.Name = "detailno";
            this.detailno.ReadOnly = true;
            this.detailno.Visible = false;
            // 
            // addno
            // 
            this.addno.DataPropertyName = "addno";
            this.addno.HeaderText = "addno";
            this.addno.Name = "addno";
            this.addno.ReadOnly = true;
            this.addno.Visible = false;
            // 
            // FrmAppDeclarekey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1112, 646);
            this.Name = "FrmAppDeclarekey";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmAppDeclarekey_Load);
            this.PanrentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.KeyList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HistoryList)).EndInit();
            this.CustomsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
