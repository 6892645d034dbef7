/*
 * A Windows Forms dialog that turns a space-separated list of labelled keys into one editable grid
 * row per key, plus a fixed final row, and joins the typed values into a single
 * semicolon-separated spec string. The constructors and SetDeclare build the rows and can prefill
 * values from an existing spec. Each edit to a value cell rebuilds the preview box and its byte
 * count through SetSpec. Btn_Ok_Click writes the joined string into the public Spec field and
 * closes with DialogResult.OK. A toggle button swaps the key grid for a history grid that a
 * BackgroundWorker fills, and double-clicking a history row reloads the keys and spec from that
 * row.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Data;
using BaseClient;
namespace GetDeclarekey
{
    /// <summary>
    /// PanrentPanel, which InitializeComponent uses as the container for the group box and the two
    /// buttons, is inherited from FrmBase.
    /// </summary>
    public class FrmDeclarekey : FrmBase
    {
        private System.ComponentModel.IContainer components;
        private TextBox goodname;
        private TextBox TxtSpec;
        private TextBox goodno;
        private MyControls.SystemDataGridView KeyList;
        private Label label3;
        private Label label2;
        private Label label4;
        private Label label1;
        private MyControls.MyButton Btn_Close;
        private MyControls.MyButton Btn_Ok;
        private GroupBox groupBox1;
        private DataGridViewTextBoxColumn keylabel;
        private DataGridViewTextBoxColumn keytext;
        private DataGridViewTextBoxColumn ifneed;
        private TextBox supervise;
        private Label label5;
        private MyControls.MyFlatButton Btn_Qty;
        private MyControls.SystemDataGridView HistoryList;
        private System.ComponentModel.BackgroundWorker MyWork;
        private MyControls.MyLabel Llb_Len;
        private DataGridViewTextBoxColumn pdname;
        private DataGridViewTextBoxColumn Dgvspec;
        private DataGridViewTextBoxColumn tradeunit;
        private DataGridViewTextBoxColumn packtype;
        private DataGridViewTextBoxColumn prc;
        private DataGridViewTextBoxColumn country;
        private DataGridViewTextBoxColumn jobdate;
        private DataGridViewTextBoxColumn declareitem;
        private DataGridViewTextBoxColumn lawpacktype;
        private TextBox desrible;
        private Label label6;

        public string Spec="";
        /// <summary>
        /// A fresh wait window is made for each history query in BeginWork and closed in
        /// MyWork_RunWorkerCompleted.
        /// </summary>
        FrmMessage FrmMessage;
        GetTongGuanData Logic=new GetTongGuanData();
        /// <summary>
        /// Written by MyWork_DoWork on the worker thread and read on the UI thread only once the
        /// worker has completed.
        /// </summary>
        DataTable Mytable;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// HistoryList sits over the same area as the key grid, starts hidden, and binds its
        /// columns by DataPropertyName to the query table. The DECLAREITEM and lawpacktype columns
        /// are hidden but carry data, and HistoryList_DoubleClick reads DECLAREITEM by name.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            goodname = new TextBox();
            TxtSpec = new TextBox();
            goodno = new TextBox();
            KeyList = new MyControls.SystemDataGridView();
            keylabel = new DataGridViewTextBoxColumn();
            keytext = new DataGridViewTextBoxColumn();
            ifneed = new DataGridViewTextBoxColumn();
            label3 = new Label();
            label2 = new Label();
            label4 = new Label();
            label1 = new Label();
            Btn_Ok = new MyControls.MyButton();
            Btn_Close = new MyControls.MyButton();
            groupBox1 = new GroupBox();
            Llb_Len = new MyControls.MyLabel();
            HistoryList = new MyControls.SystemDataGridView();
            pdname = new DataGridViewTextBoxColumn();
            Dgvspec = new DataGridViewTextBoxColumn();
            tradeunit = new DataGridViewTextBoxColumn();
            packtype = new DataGridViewTextBoxColumn();
            prc = new DataGridViewTextBoxColumn();
            country = new DataGridViewTextBoxColumn();
            jobdate = new DataGridViewTextBoxColumn();
            declareitem = new DataGridViewTextBoxColumn();
            lawpacktype = new DataGridViewTextBoxColumn();
            Btn_Qty = new MyControls.MyFlatButton();
            supervise = new TextBox();
            label5 = new Label();
            MyWork = new System.ComponentModel.BackgroundWorker();
            label6 = new Label();
            desrible = new TextBox();
            PanrentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)KeyList).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)HistoryList).BeginInit();
            SuspendLayout();
            // 
            // PanrentPanel
            // 
            PanrentPanel.Controls.Add(groupBox1);
            PanrentPanel.Controls.Add(Btn_Close);
            PanrentPanel.Controls.Add(Btn_Ok);
            PanrentPanel.Size = new System.Drawing.Size(646, 395);
            // 
            // goodname
            // 
            goodname.BackColor = System.Drawing.SystemColors.ButtonFace;
            goodname.BorderStyle = BorderStyle.FixedSingle;
            goodname.Location = new System.Drawing.Point(78, 69);
            goodname.Name = "goodname";
            goodname.ReadOnly = true;
            goodname.Size = new System.Drawing.Size(541, 21);
            goodname.TabIndex = 12;
            goodname.TabStop = false;
            // 
            // TxtSpec
            // 
            TxtSpec.BackColor = System.Drawing.SystemColors.ButtonFace;
            TxtSpec.BorderStyle = BorderStyle.FixedSingle;
            TxtSpec.Location = new System.Drawing.Point(78, 321);
            TxtSpec.Name = "TxtSpec";
            TxtSpec.ReadOnly = true;
            TxtSpec.Size = new System.Drawing.Size(508, 21);
            TxtSpec.TabIndex = 12;
            TxtSpec.TabStop = false;
            // 
            // goodno
            // 
            goodno.BackColor = System.Drawing.SystemColors.ButtonFace;
            goodno.BorderStyle = BorderStyle.FixedSingle;
            goodno.Location = new System.Drawing.Point(78, 14);
            goodno.Name = "goodno";
            goodno.ReadOnly = true;
            goodno.Size = new System.Drawing.Size(542, 21);
            goodno.TabIndex = 12;
            goodno.TabStop = false;
            // 
            // KeyList
            // 
            KeyList.AllowUserToAddRows = false;
            KeyList.AllowUserToDeleteRows = false;
            KeyList.AllowUserToResizeColumns = false;
            KeyList.AllowUserToResizeRows = false;
            KeyList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            KeyList.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            KeyList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            KeyList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            KeyList.ColumnHeadersHeight = 40;
            KeyList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            KeyList.ColumnHeadersVisible = false;
            KeyList.Columns.AddRange(new DataGridViewColumn[] {
            keylabel,
            keytext,
            ifneed});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            KeyList.DefaultCellStyle = dataGridViewCellStyle2;
            KeyList.EditMode = DataGridViewEditMode.EditOnEnter;
            KeyList.GridColor = System.Drawing.Color.Black;
            KeyList.Location = new System.Drawing.Point(78, 123);
            KeyList.MultiSelect = false;
            KeyList.Name = "KeyList";
            KeyList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            KeyList.RowHeadersVisible = false;
            KeyList.RowHeadersWidth = 40;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            KeyList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            KeyList.RowTemplate.Height = 24;
            KeyList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            KeyList.Size = new System.Drawing.Size(541, 193);
            KeyList.TabIndex = 0;
            KeyList.CellValueChanged += new DataGridViewCellEventHandler(KeyList_CellValueChanged);
            // 
            // keylabel
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            keylabel.DefaultCellStyle = dataGridViewCellStyle4;
            keylabel.FillWeight = 80F;
            keylabel.HeaderText = "";
            keylabel.Name = "keylabel";
            keylabel.ReadOnly = true;
            keylabel.Resizable = DataGridViewTriState.True;
            keylabel.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // keytext
            // 
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            keytext.DefaultCellStyle = dataGridViewCellStyle5;
            keytext.HeaderText = "";
            keytext.Name = "keytext";
            keytext.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // ifneed
            // 
            ifneed.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Gray;
            ifneed.DefaultCellStyle = dataGridViewCellStyle6;
            ifneed.HeaderText = "";
            ifneed.Name = "ifneed";
            ifneed.ReadOnly = true;
            ifneed.Resizable = DataGridViewTriState.True;
            ifneed.Width = 30;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(13, 43);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(59, 12);
            label3.TabIndex = 16;
            label3.Text = "";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(13, 124);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(59, 12);
            label2.TabIndex = 13;
            label2.Text = "";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(13, 326);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(59, 12);
            label4.TabIndex = 14;
            label4.Text = "";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(13, 16);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(59, 12);
            label1.TabIndex = 15;
            label1.Text = "";
            // 
            // Btn_Ok
            // 
            Btn_Ok.BackColor = System.Drawing.Color.Transparent;
            Btn_Ok.Location = new System.Drawing.Point(459, 360);
            Btn_Ok.Name = "Btn_Ok";
            Btn_Ok.Size = new System.Drawing.Size(81, 25);
            Btn_Ok.TabIndex = 1;
            Btn_Ok.Text = "";
            Btn_Ok.UseVisualStyleBackColor = true;
            Btn_Ok.Click += new EventHandler(Btn_Ok_Click);
            // 
            // Btn_Close
            // 
            Btn_Close.BackColor = System.Drawing.Color.Transparent;
            Btn_Close.Location = new System.Drawing.Point(546, 360);
            Btn_Close.Name = "Btn_Close";
            Btn_Close.Size = new System.Drawing.Size(81, 25);
            Btn_Close.TabIndex = 14;
            Btn_Close.Text = "";
            Btn_Close.UseVisualStyleBackColor = true;
            Btn_Close.Click += new EventHandler(Btn_Close_Click);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(HistoryList);
            groupBox1.Controls.Add(Llb_Len);
            groupBox1.Controls.Add(Btn_Qty);
            groupBox1.Controls.Add(goodno);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(supervise);
            groupBox1.Controls.Add(desrible);
            groupBox1.Controls.Add(goodname);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(TxtSpec);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(KeyList);
            groupBox1.Location = new System.Drawing.Point(8, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(631, 348);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // Llb_Len
            // 
            Llb_Len.BackColor = System.Drawing.Color.Transparent;
            Llb_Len.BorderStyle = BorderStyle.FixedSingle;
            Llb_Len.Enabled = false;
            Llb_Len.Location = new System.Drawing.Point(585, 321);
            Llb_Len.Name = "Llb_Len";
            Llb_Len.ShowBordColor = false;
            Llb_Len.Size = new System.Drawing.Size(34, 21);
            Llb_Len.TabIndex = 39;
            Llb_Len.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // HistoryList
            // 
            HistoryList.AllowUserToAddRows = false;
            HistoryList.AllowUserToDeleteRows = false;
            HistoryList.AllowUserToResizeRows = false;
            HistoryList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            HistoryList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            HistoryList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            HistoryList.Columns.AddRange(new DataGridViewColumn[] {
            pdname,
            Dgvspec,
            tradeunit,
            packtype,
            prc,
            country,
            jobdate,
            declareitem,
            lawpacktype});
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            HistoryList.DefaultCellStyle = dataGridViewCellStyle8;
            HistoryList.EditMode = DataGridViewEditMode.EditOnEnter;
            HistoryList.GridColor = System.Drawing.Color.Gray;
            HistoryList.Location = new System.Drawing.Point(6, 39);
            HistoryList.MultiSelect = false;
            HistoryList.Name = "HistoryList";
            HistoryList.ReadOnly = true;
            HistoryList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            HistoryList.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            HistoryList.RowHeadersWidth = 32;
            HistoryList.Roworder = true;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            HistoryList.RowsDefaultCellStyle = dataGridViewCellStyle10;
            HistoryList.RowTemplate.Height = 24;
            HistoryList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            HistoryList.Size = new System.Drawing.Size(615, 302);
            HistoryList.TabIndex = 0;
            HistoryList.TabStop = false;
            HistoryList.Visible = false;
            HistoryList.DoubleClick += new EventHandler(HistoryList_DoubleClick);
            // 
            // pdname
            // 
            pdname.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            pdname.DataPropertyName = "pdname";
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            pdname.DefaultCellStyle = dataGridViewCellStyle11;
            pdname.FillWeight = 120F;
            pdname.HeaderText = "";
            pdname.Name = "pdname";
            pdname.ReadOnly = true;
            pdname.Resizable = DataGridViewTriState.True;
            // 
            // Dgvspec
            // 
            Dgvspec.DataPropertyName = "spec";
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            Dgvspec.DefaultCellStyle = dataGridViewCellStyle12;
            Dgvspec.HeaderText = "";
            Dgvspec.Name = "Dgvspec";
            Dgvspec.ReadOnly = true;
            Dgvspec.Width = 400;
            // 
            // tradeunit
            // 
            tradeunit.DataPropertyName = "tradeunit";
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            tradeunit.DefaultCellStyle = dataGridViewCellStyle13;
            tradeunit.HeaderText = "";
            tradeunit.Name = "tradeunit";
            tradeunit.ReadOnly = true;
            tradeunit.Resizable = DataGridViewTriState.True;
            tradeunit.SortMode = DataGridViewColumnSortMode.NotSortable;
            tradeunit.Width = 114;
            // 
            // packtype
            // 
            packtype.DataPropertyName = "packtype";
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            packtype.DefaultCellStyle = dataGridViewCellStyle14;
            packtype.FillWeight = 50F;
            packtype.HeaderText = "";
            packtype.Name = "packtype";
            packtype.ReadOnly = true;
            packtype.Width = 57;
            // 
            // prc
            // 
            prc.DataPropertyName = "prc";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "";
            dataGridViewCellStyle15.NullValue = null;
            prc.DefaultCellStyle = dataGridViewCellStyle15;
            prc.FillWeight = 50F;
            prc.HeaderText = "";
            prc.Name = "prc";
            prc.ReadOnly = true;
            prc.Width = 57;
            // 
            // country
            // 
            country.DataPropertyName = "country";
            country.FillWeight = 50F;
            country.HeaderText = "";
            country.Name = "country";
            country.ReadOnly = true;
            country.Width = 56;
            // 
            // jobdate
            // 
            jobdate.DataPropertyName = "jobdate";
            dataGridViewCellStyle16.Format = "";
            dataGridViewCellStyle16.NullValue = "";
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            jobdate.DefaultCellStyle = dataGridViewCellStyle16;
            jobdate.FillWeight = 64F;
            jobdate.HeaderText = "";
            jobdate.Name = "jobdate";
            jobdate.ReadOnly = true;
            jobdate.SortMode = DataGridViewColumnSortMode.NotSortable;
            jobdate.Width = 73;
            // 
            // declareitem
            // 
            declareitem.DataPropertyName = "DECLAREITEM";
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            declareitem.DefaultCellStyle = dataGridViewCellStyle17;
            declareitem.FillWeight = 120F;
            declareitem.HeaderText = "DECLAREITEM";
            declareitem.Name = "DECLAREITEM";
            declareitem.ReadOnly = true;
            declareitem.Visible = false;
            // 
            // lawpacktype
            // 
            lawpacktype.DataPropertyName = "lawpacktype";
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            lawpacktype.DefaultCellStyle = dataGridViewCellStyle18;
            lawpacktype.FillWeight = 58F;
            lawpacktype.HeaderText = "lawpacktype";
            lawpacktype.Name = "lawpacktype";
            lawpacktype.ReadOnly = true;
            lawpacktype.Visible = false;
            // 
            // Btn_Qty
            // 
            Btn_Qty.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Btn_Qty.BackColor = System.Drawing.SystemColors.ButtonFace;
            Btn_Qty.BaseColor = System.Drawing.Color.FromArgb(10, 66, 204, 255);
            Btn_Qty.BaseColorEnd = System.Drawing.Color.Silver;
            Btn_Qty.Cursor = Cursors.Hand;
            Btn_Qty.ForeColor = System.Drawing.Color.Blue;
            Btn_Qty.Location = new System.Drawing.Point(530, 15);
            Btn_Qty.Name = "Btn_Qty";
            Btn_Qty.Size = new System.Drawing.Size(89, 19);
            Btn_Qty.TabIndex = 38;
            Btn_Qty.TabStop = false;
            Btn_Qty.Tag = "";
            Btn_Qty.Text = "备案历史";
            Btn_Qty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Btn_Qty.UseVisualStyleBackColor = false;
            Btn_Qty.Click += new EventHandler(Btn_Qty_Click);
            // 
            // supervise
            // 
            supervise.BackColor = System.Drawing.SystemColors.ButtonFace;
            supervise.BorderStyle = BorderStyle.FixedSingle;
            supervise.Location = new System.Drawing.Point(78, 41);
            supervise.Name = "supervise";
            supervise.ReadOnly = true;
            supervise.Size = new System.Drawing.Size(541, 21);
            supervise.TabIndex = 12;
            supervise.TabStop = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Location = new System.Drawing.Point(13, 69);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(59, 12);
            label5.TabIndex = 16;
            label5.Text = "";
            // 
            // MyWork
            // 
            MyWork.DoWork += new System.ComponentModel.DoWorkEventHandler(MyWork_DoWork);
            MyWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(MyWork_RunWorkerCompleted);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Location = new System.Drawing.Point(13, 96);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(59, 12);
            label6.TabIndex = 16;
            label6.Text = "";
            // 
            // desrible
            // 
            desrible.BackColor = System.Drawing.SystemColors.ButtonFace;
            desrible.BorderStyle = BorderStyle.FixedSingle;
            desrible.Location = new System.Drawing.Point(79, 96);
            desrible.Name = "desrible";
            desrible.ReadOnly = true;
            desrible.Size = new System.Drawing.Size(541, 21);
            desrible.TabIndex = 12;
            desrible.TabStop = false;
            // 
            // FrmDeclarekey
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(652, 424);
            Name = "FrmDeclarekey";
            Text = "";
            Load += new EventHandler(FrmDeclarekey_Load);
            PanrentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)KeyList).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)HistoryList).EndInit();
            ResumeLayout(false);
        }

        public FrmDeclarekey(string arg_goodno, string arg_goodname, string arg_supervise, string arg_key)
        {
            InitializeComponent();
            goodno.Text = arg_goodno;
            goodname.Text = arg_goodname;
            supervise.Text = arg_supervise;
            // Keys are separated by spaces, and runs of spaces give no empty rows. Each label is
            // the text after the first "|", so "01|Brand" shows "Brand". A key with no "|" has
            // IndexOf return -1, which becomes 0, so the whole key is kept.
            string[] argkey= arg_key.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            int i = 0;
            for (int ti = 0; ti < argkey.Length; ti++)
            {
                if (ti >= 0)
                {
                    i = KeyList.Rows.Add();
                    string keyvalue	= argkey[ti].Substring(argkey[ti].IndexOf("|")+1);
                    KeyList["keylabel", i].Value = keyvalue;
                    KeyList["ifneed", i].Value= "b";
                }
            }
            // The extra row is always last, so the grid has at least one row and KeyList[0, 0]
            // below always exists.
            i = KeyList.Rows.Add();
            KeyList["keylabel", i].Value = "商品规格";
            KeyList["ifneed", i].Value = "a";
            KeyList["keylabel", i].Style.BackColor = System.Drawing.Color.White;
            KeyList.CurrentCell = KeyList[0, 0];
            // The handler is attached only after CurrentCell is set, so that initial placement
            // does not go through it.
            KeyList.CellEnter += new DataGridViewCellEventHandler(KeyList_CellEnter);

        }

        public FrmDeclarekey(string arg_goodno, string arg_goodname, string arg_supervise, string arg_key,string arg_spec)
        {
            InitializeComponent();
            goodno.Text = arg_goodno;
            goodname.Text = arg_goodname;
            supervise.Text = arg_supervise;
            TxtSpec.Text = arg_spec;
            string[] argkey = arg_key.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            // The spec is split without removing empty entries, so each ";" keeps its place. For
            // example, "a;;c" fills the rows with "a", "" and "c".
            string[] strspc = arg_spec.Split(";".ToCharArray());
            int i = 0;
            for (int ti = 0; ti < argkey.Length; ti++)
            {
                if (ti >= 0)
                {
                    i = KeyList.Rows.Add();
                    string keyvalue = argkey[ti].Substring(argkey[ti].IndexOf("|") + 1);
                    KeyList["keylabel", i].Value = keyvalue;
                    KeyList["ifneed", i].Value = "b";
                }
            }
            i = KeyList.Rows.Add();
            KeyList["keylabel", i].Value = "商品规格";
            KeyList["ifneed", i].Value = "a";
            KeyList["keylabel", i].Style.BackColor = System.Drawing.Color.White;
            // Setting a keytext value raises CellValueChanged, so SetSpec rebuilds TxtSpec and
            // Llb_Len from the grid, replacing the raw arg_spec set above.
            for (int ti = 0; ti < strspc.Length; ti++)
            {
                if (ti <= KeyList.RowCount - 1)
                {
                    KeyList["keytext", ti].Value = strspc[ti];
                }

            }
            // Parts beyond the row count go onto the last row. With two keys there are three rows,
            // so "a;b;c;d" gives the rows "a", "b" and "c*d". The last row is always filled by the
            // loop above whenever this branch runs.
            if (strspc.Length > KeyList.RowCount && KeyList.RowCount > 0)
            {
                string keyvaluechg = KeyList["keytext", KeyList.RowCount - 1].Value == DBNull.Value ? "" : KeyList["keytext", KeyList.RowCount - 1].Value.ToString();
                for (int ti = KeyList.RowCount; ti < strspc.Length; ti++)
                {
                    keyvaluechg += "*" + strspc[ti];
                }
                KeyList["keytext", KeyList.RowCount - 1].Value = keyvaluechg;
            }
            KeyList.CurrentCell = KeyList[0, 0];
            KeyList.CellEnter += new DataGridViewCellEventHandler(KeyList_CellEnter);

        }
        void FrmDeclarekey_Load(object sender, EventArgs e)
        {
            KeyList.BorderStyle = BorderStyle.None;
            // The description box is filled from Logic by the good number once the form loads, not
            // in the constructor.
            desrible.Text = Logic.GetPdDesrible(goodno.Text);
        }
        /// <summary>
        /// Values are joined in row order, with null cells as "". The count skips the separators
        /// and uses Encoding.Default byte lengths. For example, "ab", "" and "c" give "ab;;c" and a
        /// count of 3, while a character taking two bytes in that code page adds 2.
        /// </summary>
        void SetSpec()
        {
            string str_spec = "";
            for (int i = 0; i < KeyList.Rows.Count; i++)
            {
                string tempstr = KeyList["keytext", i].Value == null ? "" : KeyList["keytext", i].Value.ToString();
                if (i == 0)
                {
                    str_spec = tempstr;
                }
                else
                {
                    str_spec = str_spec + ";" + tempstr;
                }
            }

            TxtSpec.Text = str_spec.Trim(';') == "" ? "" : str_spec;
            byte[] bytes = System.Text.Encoding.Default.GetBytes(str_spec.Replace(";", ""));
            Llb_Len.Text=bytes.Length.ToString();
        }
        void Btn_Ok_Click(object sender, EventArgs e)
        {
            string spec = "";
            for (int i = 0; i < KeyList.Rows.Count; i++)
            {
                string ifneed = KeyList["ifneed", i].Value.ToString();
                string keytext = KeyList["keytext", i].Value == null ? "" : KeyList["keytext", i].Value.ToString();
                // This regex removes leading and trailing double quotes, so "\"x\"" becomes "x".
                keytext = System.Text.RegularExpressions.Regex.Replace(keytext, "(^[\"]*(.*?)[\"]*$)", "$2");
                if (i == 0)
                {
                    spec = keytext;
                }
                else
                {
                    spec = spec + ";" + keytext;
                }
            }
            // Callers read Spec after DialogResult is OK. Spec stays "" when the dialog is closed
            // with Btn_Close. Empty values keep their places, and when every value is empty the
            // spec is "".
            Spec = spec.Trim(';') == "" ? "" : spec;
            DialogResult = DialogResult.OK;
            Close();

        }

        /// <summary>
        /// Only edits in the value column trigger a rebuild, since label and marker cells are
        /// read-only.
        /// </summary>
        void KeyList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (KeyList.Rows.Count > 0 && KeyList.Columns[e.ColumnIndex].Name == "keytext")
            {
                SetSpec();
            }
        }

        void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        void KeyList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The label and marker columns are read-only, so entering one queues a Down key press
            // to the active window, which moves the selection away instead of letting it rest
            // there.
            if (KeyList.Columns[e.ColumnIndex].ReadOnly)
            {
                SendKeys.Send("{down}");
            }
        }

        void Btn_Qty_Click(object sender, EventArgs e)
        {
            
            if (!HistoryList.Visible)
            {
                KeyList.Visible = false;
                HistoryList.Visible = true;
                Btn_Qty.Text = "关闭备案历史";
                // Removing a new delegate works because delegates compare equal by target and
                // method. The handler stays off while the key grid is hidden and is added back
                // when the grid returns.
                KeyList.CellEnter -= new DataGridViewCellEventHandler(KeyList_CellEnter);
                // A query runs each time the history view opens, so the table is never cached
                // between openings.
                BeginWork();

            }
            else
            {
                KeyList.Visible = true;
                HistoryList.Visible = false;
                Btn_Qty.Text = "备案历史";
                KeyList.CellEnter += new DataGridViewCellEventHandler(KeyList_CellEnter);
            }
        }

        void BeginWork()
        {
            // While a previous query is still running, the history view opens without starting a
            // second query, and the running one fills the grid when it completes.
            if (!MyWork.IsBusy)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                MyWork.RunWorkerAsync(goodno.Text);
                MyWork.WorkerReportsProgress = true;
            }
        }

        void MyWork_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
              // This runs on a worker thread and only stores the table. The good number was read
              // on the UI thread and handed in; binding happens in RunWorkerCompleted on the UI thread.
              Mytable = Logic.GetHistoryData((string)e.Argument);
        }
        void MyWork_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // If the query threw, no history is shown, the wait window is still closed and the
            // error is shown.
            HistoryList.DataSource = e.Error == null ? Mytable : null;
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            }
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
            }
        }
        public void SetDeclare(string arg_key, string arg_spec)
        {
            // The rows are cleared and rebuilt with the same layout as the constructors. Surplus
            // spec parts are joined onto the last row with "*", as in the constructor.
            KeyList.Rows.Clear();
            int i = 0;
            TxtSpec.Text = arg_spec;
            string[] argkey = arg_key.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            string[] strspc = arg_spec.Split(";".ToCharArray());
            for (int ti = 0; ti < argkey.Length; ti++)
            {
                if (ti >= 0)
                {
                    i = KeyList.Rows.Add();
                    string keyvalue = argkey[ti].Substring(argkey[ti].IndexOf("|") + 1);
                    KeyList["keylabel", i].Value = keyvalue;
                    KeyList["ifneed", i].Value = "b";
                }
            }
            i = KeyList.Rows.Add();
            KeyList["keylabel", i].Value = "商品规格";
            KeyList["ifneed", i].Value = "a";
            KeyList["keylabel", i].Style.BackColor = System.Drawing.Color.White;
            for (int ti = 0; ti < strspc.Length; ti++)
            {
                if (ti <= KeyList.RowCount - 1)
                {
                    KeyList["keytext", ti].Value = strspc[ti];
                }
                else
                {
                    // Here the value is an object, so += concatenates strings. A null cell
                    // followed by "x" becomes "*x". With one key, "red;10;cm" leaves the rows as
                    // "red" and "10*cm".
                    KeyList["keytext", KeyList.RowCount - 1].Value += "*" + strspc[ti];
                }
            }

        }

        void HistoryList_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on an empty grid does nothing.
            if ( HistoryList.Rows.Count > 0)
            {
                try
                {
                    string str_key = HistoryList["DECLAREITEM", HistoryList.CurrentRow.Index].Value.ToString();
                    string str_spec = HistoryList["Dgvspec", HistoryList.CurrentRow.Index].Value.ToString();
                    SetDeclare(str_key, str_spec);
                    // TxtSpec and the count are set from the raw history spec after SetDeclare,
                    // overriding what the CellValueChanged rebuilds wrote while the rows were
                    // filled.
                    TxtSpec.Text = str_spec;
                    byte[] bytes = System.Text.Encoding.Default.GetBytes(str_spec.Replace(";", ""));
                    Llb_Len.Text = bytes.Length.ToString();
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
