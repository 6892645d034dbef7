/*
 * A dialog for editing one record: five text boxes plus a grid of ifneed/keylabel pairs that is
 * stored as a single declareitem string. The constructor without an id gets a fresh table from
 * Logic.InsertRow and shows one blank grid row. The constructor with an id loads the record with
 * RetrieveRow and parses declareitem into grid rows. Saving joins the grid back into declareitem,
 * writes every field into row 0 of Mytable and saves it. Only after a successful save is the row
 * shared into the caller's TableList.
 */
using BaseClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GetDeclarekey
{
    public class FrmEditDeclarekey : FrmBase
    {
        private IContainer components;

        private TextBox goodname;

        private TextBox goodno;

        private MyControls.SystemDataGridView KeyList;

        private Label label3;

        private Label label2;

        private Label label1;

        private MyControls.MyButton Btn_Close;

        private MyControls.MyButton Btn_Ok;

        private GroupBox groupBox1;

        private TextBox supervise;

        private Label label5;

        private System.ComponentModel.BackgroundWorker MyWork;

        private MyControls.MyButton Btn_New;

        private MyControls.MyButton Btn_Del;

        private DataGridViewTextBoxColumn ifneed;

        private DataGridViewTextBoxColumn keylabel;

        private DataGridViewTextBoxColumn keytext;

        private TextBox packtype2;

        private TextBox lawpacktype;

        private Label label6;

        private Label label4;

        /// <summary>
        /// Source of Mytable; both constructors fill row 0 and Btn_Ok_Click writes back to that
        /// row.
        /// </summary>
        private GetTongGuanData Logic;

        private DataTable Mytable;

        /// <summary>
        /// The caller's table, which may be null; after a successful save it receives Mytable's
        /// row, matched on declarememoid.
        /// </summary>
        private DataTable TableList;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column headers are hidden and keytext is invisible, so only ifneed (30 wide) and
        /// keylabel (fill) are shown. Note that the lawpacktype box carries the Name "packtype".
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            goodname = new TextBox();
            goodno = new TextBox();
            KeyList = new MyControls.SystemDataGridView();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            Btn_Ok = new MyControls.MyButton();
            Btn_Close = new MyControls.MyButton();
            groupBox1 = new GroupBox();
            supervise = new TextBox();
            packtype2 = new TextBox();
            lawpacktype = new TextBox();
            label6 = new Label();
            label4 = new Label();
            label5 = new Label();
            MyWork = new System.ComponentModel.BackgroundWorker();
            Btn_Del = new MyControls.MyButton();
            Btn_New = new MyControls.MyButton();
            ifneed = new DataGridViewTextBoxColumn();
            keylabel = new DataGridViewTextBoxColumn();
            keytext = new DataGridViewTextBoxColumn();
            PanrentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)KeyList).BeginInit();
            groupBox1.SuspendLayout();
            base.SuspendLayout();
            PanrentPanel.Controls.Add(groupBox1);
            PanrentPanel.Controls.Add(Btn_Close);
            PanrentPanel.Controls.Add(Btn_New);
            PanrentPanel.Controls.Add(Btn_Del);
            PanrentPanel.Controls.Add(Btn_Ok);
            PanrentPanel.Size = new Size(645, 417);
            goodname.BackColor = Color.White;
            goodname.BorderStyle = BorderStyle.FixedSingle;
            goodname.Location = new Point(78, 68);
            goodname.Name = "goodname";
            goodname.Size = new Size(541, 21);
            goodname.TabIndex = 2;
            goodname.TabStop = false;
            goodno.BackColor = Color.White;
            goodno.BorderStyle = BorderStyle.FixedSingle;
            goodno.Location = new Point(78, 14);
            goodno.Name = "goodno";
            goodno.Size = new Size(542, 21);
            goodno.TabIndex = 0;
            goodno.TabStop = false;
            KeyList.AllowUserToAddRows = false;
            KeyList.AllowUserToDeleteRows = false;
            KeyList.AllowUserToResizeColumns = false;
            KeyList.AllowUserToResizeRows = false;
            KeyList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            KeyList.BackgroundColor = Color.WhiteSmoke;
            KeyList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = Color.White;
            dataGridViewCellStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = Color.White;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            KeyList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            KeyList.ColumnHeadersHeight = 40;
            KeyList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            KeyList.ColumnHeadersVisible = false;
            KeyList.Columns.AddRange(new DataGridViewColumn[3]
            {
          ifneed,
          keylabel,
          keytext
            });
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.White;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            KeyList.DefaultCellStyle = dataGridViewCellStyle2;
            KeyList.EditMode = DataGridViewEditMode.EditOnEnter;
            KeyList.GridColor = Color.Black;
            KeyList.Location = new Point(78, 151);
            KeyList.MultiSelect = false;
            KeyList.Name = "KeyList";
            KeyList.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            KeyList.RowHeadersVisible = false;
            KeyList.RowHeadersWidth = 40;
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            KeyList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            KeyList.RowTemplate.Height = 24;
            KeyList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            KeyList.Size = new Size(541, 218);
            KeyList.TabIndex = 0;
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Location = new Point(13, 43);
            label3.Name = "label3";
            label3.Size = new Size(59, 12);
            label3.TabIndex = 16;
            label3.Text = "主管部门：";
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(13, 151);
            label2.Name = "label2";
            label2.Size = new Size(59, 12);
            label2.TabIndex = 13;
            label2.Text = "证件代码：";
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(13, 16);
            label1.Name = "label1";
            label1.Size = new Size(59, 12);
            label1.TabIndex = 15;
            label1.Text = "申报单位：";
            Btn_Ok.BackColor = Color.Transparent;
            Btn_Ok.Location = new Point(461, 383);
            Btn_Ok.Name = "Btn_Ok";
            Btn_Ok.Size = new Size(81, 25);
            Btn_Ok.TabIndex = 1;
            Btn_Ok.Text = "保存(&S)";
            Btn_Ok.UseVisualStyleBackColor = true;
            Btn_Ok.Click += Btn_Ok_Click;
            Btn_Close.BackColor = Color.Transparent;
            Btn_Close.Location = new Point(544, 383);
            Btn_Close.Name = "Btn_Close";
            Btn_Close.Size = new Size(81, 25);
            Btn_Close.TabIndex = 14;
            Btn_Close.TabStop = false;
            Btn_Close.Text = "关闭(&X)";
            Btn_Close.UseVisualStyleBackColor = true;
            Btn_Close.Click += Btn_Close_Click;
            groupBox1.Controls.Add(goodno);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(supervise);
            groupBox1.Controls.Add(packtype2);
            groupBox1.Controls.Add(lawpacktype);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(goodname);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(KeyList);
            groupBox1.Location = new Point(8, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(631, 376);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            supervise.BackColor = Color.White;
            supervise.BorderStyle = BorderStyle.FixedSingle;
            supervise.Location = new Point(78, 41);
            supervise.Name = "supervise";
            supervise.Size = new Size(541, 21);
            supervise.TabIndex = 1;
            supervise.TabStop = false;
            packtype2.BackColor = Color.White;
            packtype2.BorderStyle = BorderStyle.FixedSingle;
            packtype2.Location = new Point(78, 122);
            packtype2.Name = "packtype2";
            packtype2.Size = new Size(541, 21);
            packtype2.TabIndex = 4;
            packtype2.TabStop = false;
            lawpacktype.BackColor = Color.White;
            lawpacktype.BorderStyle = BorderStyle.FixedSingle;
            lawpacktype.Location = new Point(78, 95);
            lawpacktype.Name = "packtype";
            lawpacktype.Size = new Size(541, 21);
            lawpacktype.TabIndex = 3;
            lawpacktype.TabStop = false;
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Location = new Point(13, 124);
            label6.Name = "label6";
            label6.Size = new Size(59, 12);
            label6.TabIndex = 16;
            label6.Text = "包装种类：";
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Location = new Point(13, 97);
            label4.Name = "label4";
            label4.Size = new Size(59, 12);
            label4.TabIndex = 16;
            label4.Text = "包装种类：";
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Location = new Point(13, 70);
            label5.Name = "label5";
            label5.Size = new Size(59, 12);
            label5.TabIndex = 16;
            label5.Text = "商品名称：";
            Btn_Del.BackColor = Color.Transparent;
            Btn_Del.Location = new Point(378, 383);
            Btn_Del.Name = "Btn_Del";
            Btn_Del.Size = new Size(81, 25);
            Btn_Del.TabIndex = 1;
            Btn_Del.TabStop = false;
            Btn_Del.Text = "删除(&D)";
            Btn_Del.UseVisualStyleBackColor = true;
            Btn_Del.Click += Btn_Del_Click;
            Btn_New.BackColor = Color.Transparent;
            Btn_New.Location = new Point(295, 383);
            Btn_New.Name = "Btn_New";
            Btn_New.Size = new Size(81, 25);
            Btn_New.TabIndex = 1;
            Btn_New.TabStop = false;
            Btn_New.Text = "新增(&N)";
            Btn_New.UseVisualStyleBackColor = true;
            Btn_New.Click += Btn_New_Click;
            ifneed.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            dataGridViewCellStyle4.ForeColor = Color.Black;
            ifneed.DefaultCellStyle = dataGridViewCellStyle4;
            ifneed.HeaderText = "重点(是/否)";
            ifneed.Name = "ifneed";
            ifneed.Resizable = DataGridViewTriState.True;
            ifneed.Width = 30;
            keylabel.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            dataGridViewCellStyle5.BackColor = Color.White;
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = Color.White;
            keylabel.DefaultCellStyle = dataGridViewCellStyle5;
            keylabel.FillWeight = 80f;
            keylabel.HeaderText = "项目";
            keylabel.Name = "keylabel";
            keylabel.Resizable = DataGridViewTriState.True;
            keylabel.SortMode = DataGridViewColumnSortMode.NotSortable;
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            dataGridViewCellStyle6.SelectionBackColor = Color.FromArgb(192, 192, 255);
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            keytext.DefaultCellStyle = dataGridViewCellStyle6;
            keytext.HeaderText = "内容";
            keytext.Name = "keytext";
            keytext.SortMode = DataGridViewColumnSortMode.NotSortable;
            keytext.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(651, 446);
            base.Name = "FrmEditDeclarekey";
            Text = "报关要素";
            base.Load += FrmEditDeclarekey_Load;
            PanrentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)KeyList).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// InitializeComponent must run before KeyList.Rows.Add, because the grid is created there.
        /// Saving later writes to Mytable.Rows[0], so InsertRow's table is expected to hold one
        /// row.
        /// </summary>
        public FrmEditDeclarekey(DataTable arg_table)
        {
            Logic = new GetTongGuanData();
            InitializeComponent();
            Mytable = Logic.InsertRow();
            TableList = arg_table;
            KeyList.Rows.Add();
        }

        /// <summary>
        /// Rows[0] is read without a count check, so an id that returns no rows throws here. Each
        /// DBNull column is shown as an empty box.
        /// </summary>
        public FrmEditDeclarekey(string arg_Declarememoid, DataTable arg_table)
        {
            Logic = new GetTongGuanData();
            InitializeComponent();
            int row = 0;
            Mytable = Logic.RetrieveRow(arg_Declarememoid);
            goodno.Text = ((Mytable.Rows[0]["goodno"] == DBNull.Value) ? "" : Mytable.Rows[0]["goodno"].ToString());
            goodname.Text = ((Mytable.Rows[0]["goodname"] == DBNull.Value) ? "" : Mytable.Rows[0]["goodname"].ToString());
            supervise.Text = ((Mytable.Rows[0]["supervise"] == DBNull.Value) ? "" : Mytable.Rows[0]["supervise"].ToString());
            lawpacktype.Text = ((Mytable.Rows[0]["packtype"] == DBNull.Value) ? "" : Mytable.Rows[0]["packtype"].ToString());
            packtype2.Text = ((Mytable.Rows[0]["packtype2"] == DBNull.Value) ? "" : Mytable.Rows[0]["packtype2"].ToString());
            // declareitem holds all pairs joined as "a:b|c:d|". Each piece is split at its first
            // ':', so a value may contain ':' but not '|'. A value with '|' comes back as separate
            // rows, the pieces after the '|' with an empty ifneed.
            string declareitem = (Mytable.Rows[0]["declareitem"] == DBNull.Value) ? "" : Mytable.Rows[0]["declareitem"].ToString();
            // Example: "Y:Brand|:Model|" splits into "Y:Brand", ":Model" and "". That gives the
            // rows (Y, Brand), ("", Model) and a blank row.
            string[] pairs = declareitem.Split("|".ToCharArray());
            for (int i = 0; i < pairs.Length; i++)
            {
                if (i >= 0)
                {
                    row = KeyList.Rows.Add();
                    // The text after the first ':' goes to keylabel and the text before it to
                    // ifneed. An empty declareitem still yields one blank row. A trailing '|' adds
                    // a blank row at the end.
                    string keylabel = pairs[i].Substring(pairs[i].IndexOf(":") + 1);
                    KeyList.Rows[row].Cells["keylabel"].Value = keylabel;
                    // For a piece with no ':', IndexOf is -1, so the whole piece went to keylabel
                    // above and ifneed stays null here.
                    if (pairs[i].IndexOf(":") >= 0)
                    {
                        KeyList.Rows[row].Cells["ifneed"].Value = pairs[i].Substring(0, pairs[i].IndexOf(":"));
                    }
                }
            }
            TableList = arg_table;
        }

        private void FrmEditDeclarekey_Load(object sender, EventArgs e)
        {
            KeyList.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Rows are joined in grid order as ifneed:keylabel|. For example, a row (Y, "Brand\nName")
        /// becomes "Y:Brand Name|". Line breaks are replaced so the stored string stays on one
        /// line.
        /// </summary>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            string declareitem = "";
            for (int i = 0; i < KeyList.Rows.Count; i++)
            {
                string ifneed = (KeyList.Rows[i].Cells["ifneed"].Value == null) ? "" : KeyList.Rows[i].Cells["ifneed"].Value.ToString();
                string keylabel = (KeyList.Rows[i].Cells["keylabel"].Value == null) ? "" : KeyList.Rows[i].Cells["keylabel"].Value.ToString();
                keylabel = Regex.Replace(keylabel, "[\r\n]", " ");
                // Rows whose keylabel is blank are dropped even if ifneed is filled.
                if (keylabel.Trim() != "")
                {
                    declareitem = declareitem + ifneed + ":" + keylabel + "|";
                }
            }

            Mytable.Rows[0]["goodno"] = goodno.Text;
            Mytable.Rows[0]["goodname"] = goodname.Text;
            Mytable.Rows[0]["supervise"] = supervise.Text;
            Mytable.Rows[0]["packtype"] = lawpacktype.Text;
            Mytable.Rows[0]["packtype2"] = packtype2.Text;
            Mytable.Rows[0]["declareitem"] = declareitem;
            // A result of -1 means failure: a message is shown and the method returns, so neither
            // TableList nor the saved notice is touched.
            int saved = BaseOp.PublicSaveData(Mytable, "03040204", "declarememoid");
            if (saved == -1)
            {
                BaseOp.Msg("保存失败!");
                return;
            }
            if (TableList != null)
            {
                BaseOp.ShareData(TableList, Mytable, "declarememoid");
            }
            BaseOp.OpenSaved();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void KeyList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (KeyList.Columns[e.ColumnIndex].ReadOnly)
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// When the grid is empty, row stays -1, so the new row goes in at index 0. Otherwise it
        /// goes just below the current row. The current cell then moves to column 0 (ifneed), so
        /// typing starts there.
        /// </summary>
        private void Btn_New_Click(object sender, EventArgs e)
        {
            int row = -1;
            if (KeyList.Rows.Count > 0)
            {
                row = KeyList.CurrentRow.Index;
            }
            KeyList.Rows.Insert(row + 1);
            KeyList.CurrentCell = KeyList[0, row + 1];
            KeyList.Focus();
        }

        /// <summary>
        /// Removes the current row; an empty grid is left alone.
        /// </summary>
        private void Btn_Del_Click(object sender, EventArgs e)
        {
            if (KeyList.Rows.Count > 0)
            {
                KeyList.Rows.RemoveAt(KeyList.CurrentRow.Index);
                KeyList.Focus();
            }
        }
    }
}
