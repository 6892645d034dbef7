/*
 * A form for editing the element values of goods listed in MainList, which is bound to the
 * caller's table. Entering a MainList row loads its element labels and spec into KeyList through
 * AppDelare. Leaving the row, or pressing Ok, runs APP_Click, which joins the KeyList values back
 * into a spec. That spec is written to the row's strsepc and csspec cells and to matching
 * Storedetail rows. Editing a value refreshes TxtSpec and the byte count through SetSpec. Btn_Qty
 * swaps KeyList for HistoryList, which a BackgroundWorker fills. Double-clicking a history row
 * refills KeyList through SetDeclare.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.ComponentModel;
using BaseClient; 

namespace GetDeclarekey
{
    public partial class FrmAppDeclarekey : BaseClient.FrmBase
    {
        /// <summary>
        /// Holds the spec last joined by APP_Click; it is "" when every value was empty.
        /// </summary>
        public string Spec = "";
        private BaseClient.FrmMessage FrmMessage;
        private GetTongGuanData Logic;
        /// <summary>
        /// Set by MyWork_DoWork on the worker thread and bound to HistoryList only in
        /// MyWork_RunWorkerCompleted.
        /// </summary>
        private DataTable Mytable;
        /// <summary>
        /// Stays null with the three-argument constructor. Then RowEnter does no detailcode lookup
        /// and APP_Click does no write-back.
        /// </summary>
        private DataTable Storedetail;
        private DataTable MainTable;
        /// <summary>
        /// The MainList row made current in Load. It must be a valid row index of MainTable.
        /// </summary>
        private int Rowindex;
        /// <summary>
        /// When arg_bool is false, the form only views: KeyList is read-only and Ok is disabled,
        /// though RowLeave still runs APP_Click.
        /// </summary>
        public FrmAppDeclarekey(DataTable arg_table, int arg_index, bool arg_bool)
        {
            InitializeComponent(); 
            MainTable = arg_table;
            Rowindex = arg_index; 
            Logic=new GetTongGuanData();
            if (!arg_bool)
            {
                KeyList.ReadOnly = true; 
                Btn_Ok.Enabled =false;
            } 
        }
        public FrmAppDeclarekey(DataTable arg_table,DataTable arg_storedetail, int arg_index, bool arg_bool)
        {
            InitializeComponent();
            MainTable = arg_table;
            Storedetail=arg_storedetail;
            Rowindex = arg_index;
            Logic = new GetTongGuanData();
            if (!arg_bool)
            {
                KeyList.ReadOnly = true;
                Btn_Ok.Enabled = false;
            }
        }
        /// <summary>
        /// Builds one KeyList row per key entry plus a last custom row, then spreads the spec
        /// values over the rows by position. For example, key "1：A；2：B" and spec "x、y、z、w" give
        /// rows A, B and custom with values x, y and "z,w".
        /// </summary>
        private void AppDelare(string arg_goodno, string arg_goodname,string arg_supervise, string arg_key,string arg_spec)
        {
            int lint_row=0;
            goodno.Text = arg_goodno;
            goodname.Text = arg_goodname;
            supervise.Text = arg_supervise;
            TxtSpec.Text = arg_spec;
            // Empty key entries are dropped, so a trailing "；" adds no row. Spec values keep their
            // empties, so each value stays aligned with its row.
            string[] str = arg_key.Split("；".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            string[] strS = arg_spec.Split("、".ToCharArray());
            KeyList.Rows.Clear();
            for (int i = 0; i < str.Length; i++)
            {
                if (i >= 0)
                {
                    lint_row = KeyList.Rows.Add(); 
                    // IndexOf returns -1 when there is no "：", so Substring(0) keeps the whole
                    // entry as the label.
                    string newkey= str[i].Substring( str[i].IndexOf("：") +1);
                    KeyList["keylabel", lint_row].Value = newkey;
                    KeyList["ifneed", lint_row].Value = "√";
                }
            }
            // The custom row is always added, so KeyList has at least one row. That keeps
            // KeyList[0, 0] at the end of this method valid.
            lint_row = KeyList.Rows.Add();
            KeyList["keylabel", lint_row].Value = "自定义（加、减）";
            KeyList["ifneed", lint_row].Value = "是"; 
            KeyList["keylabel", lint_row].Style.BackColor = Color.White;

            for (int i = 0; i < strS.Length; i++)
            {
                if (i <= KeyList.RowCount - 1)
                {
                   KeyList["keytext", i].Value = strS[i];
                }
            }
            // Values past the last row are joined onto the custom row with ",", starting from the
            // value that row already received.
            if (strS.Length > KeyList.RowCount&&KeyList.RowCount>0)
            {
                string lstr = KeyList["keytext", KeyList.RowCount-1].Value==DBNull.Value?"":KeyList["keytext", KeyList.RowCount-1].Value.ToString();
                for (int i = KeyList.RowCount; i < strS.Length; i++)
                {
                    lstr = lstr + "," + strS[i]; 
                }
                KeyList["keytext", KeyList.RowCount - 1].Value = lstr; 
            }
            describle.Text = Logic.GetPdDesrible(arg_goodno); 
            KeyList.CurrentCell = KeyList[0, 0];
        }

        /// <summary>
        /// Setting CurrentCell raises RowEnter for Rowindex, which loads that row into the editor.
        /// </summary>
        private void FrmAppDeclarekey_Load(object sender, EventArgs e)
        {
            KeyList.BorderStyle = BorderStyle.None;
            MainList.DataSource = MainTable;
            MainList.CurrentCell = MainList[0, Rowindex];
        }
        /// <summary>
        /// Joins every keytext value with "、", keeping empty ones, so "A", "" and "C" give "A、、C".
        /// TxtSpec is blanked when only separators remain.
        /// </summary>
        private void SetSpec()
        {
            string ls_spec = ""; 
            for (int i = 0; i < KeyList.Rows.Count; i++)
            {
                string ls_value = KeyList["keytext", i].Value == null ? "" : KeyList["keytext", i].Value.ToString();
                if (i == 0)
                { 
                    ls_spec = ls_value;
                }
                else
                {
                    ls_spec = ls_spec + "、" + ls_value;
                }
            }
            TxtSpec.Text = ls_spec.Trim('、') == "" ? "" : ls_spec; 
            
            // The length shown leaves the separators out and counts bytes in the system default
            // encoding, so it depends on that encoding.
            byte[] bytes = System.Text.Encoding.Default.GetBytes(ls_spec.Replace("、",""));
            Llb_Len.Text = bytes.Length.ToString();
        }
        //申报退出
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // Saves the editor into the current MainList row before the form closes.
            APP_Click();              
            this.Close();   
        }

        private void KeyList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only keytext is editable, so only its changes rebuild the spec text.
            if (KeyList.Rows.Count > 0&&KeyList.Columns[e.ColumnIndex].Name== "keytext")
            {
                SetSpec();
            }
        }
        //退出
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Skips read-only cells by sending Tab, so the cursor lands in keytext. Only Btn_Qty_Click
        /// attaches and detaches this handler.
        /// </summary>
        private void KeyList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (KeyList.Columns[e.ColumnIndex].ReadOnly == true)
            {
                SendKeys.Send("{tab}"); 
            }
        }

        private void Btn_Qty_Click(object sender, EventArgs e)
        { 
            // Each switch to history starts a new query. CellEnter is detached so no Tab keys are
            // sent while KeyList is hidden.
            if (HistoryList.Visible == false)
            {
                KeyList.Visible = false;
                HistoryList.Visible = true;
                Btn_Qty.Text = "历史";
                KeyList.CellEnter -= KeyList_CellEnter; 
                BeginWork();
            }
            else
            {
                KeyList.Visible = true;
                HistoryList.Visible = false;
                Btn_Qty.Text = "当前";
                KeyList.CellEnter += KeyList_CellEnter;
            }
        }
        private void BeginWork()
        {
            // A second click while a query runs starts nothing new. The good number is passed as
            // the argument, so DoWork reads no control.
            if (this.MyWork.IsBusy != true)
            {
                FrmMessage = new FrmMessage();
                FrmMessage.Show();
                FrmMessage.Owner = this;
                this.MyWork.RunWorkerAsync(goodno.Text);
                this.MyWork.WorkerReportsProgress = true;
            }
        }
        //执行数据查询
        private void MyWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread, with the good number read on the UI thread. Mytable
            // is only bound to the grid in RunWorkerCompleted, which runs on the UI thread.
            Mytable = Logic.GetHistoryData((string)e.Argument);  
        }
        private void MyWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If the query threw, no history is shown and the error is.
            HistoryList.DataSource = e.Error == null ? Mytable : null; 
            // The wait dialog is closed whether the query succeeded or failed.
            if (FrmMessage != null)
            {
                FrmMessage.Close();
            } 
            if (e.Error != null)
            {
                BaseOp.Msg(e.Error.Message);
            }
        }
        //将历史记录填入当前SPEC里去
        public void SetDeclare(string arg_key, string arg_spec)
        {         
            KeyList.Rows.Clear();
            int lint_row = 0;
            TxtSpec.Text = arg_spec;
            string[] str = arg_key.Split("；".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            string[] strS = arg_spec.Split("、".ToCharArray());

            for (int i = 0; i < str.Length; i++)
            {
                if (i >= 0)
                {
                    lint_row = KeyList.Rows.Add();
                    string newkey = str[i].Substring(str[i].IndexOf("：") + 1);
                    KeyList["keylabel", lint_row].Value = newkey;
                    KeyList["ifneed", lint_row].Value = "√";
                }
            }
            lint_row = KeyList.Rows.Add();
            KeyList["keylabel", lint_row].Value = "自定义（加、减）";
            KeyList["ifneed", lint_row].Value = "是";
            KeyList["keylabel", lint_row].Style.BackColor = Color.White; 
            for (int i = 0; i < strS.Length; i++)
            {
                if (i <= KeyList.RowCount - 1)
                {
                    KeyList["keytext", i].Value = strS[i];
                }
                else
                {
                    // Values beyond the row count are joined onto the last row with ",", as in AppDelare.
                    KeyList["keytext", KeyList.RowCount - 1].Value += "," + strS[i];
                }
            }

        }
        /// <summary>
        /// Reads the hidden declareitem column and the spec of the current history row. A null
        /// CurrentRow or a null cell makes ToString throw, the catch swallows it, and the
        /// double-click does nothing.
        /// </summary>
        private void HistoryList_DoubleClick(object sender, EventArgs e)
        {
            if (HistoryList.Rows.Count > 0)
            {
                try
                {
                    string lstr_key = HistoryList["declareitem", HistoryList.CurrentRow.Index].Value.ToString();
                    string lstr_spec = HistoryList["Dgvspec", HistoryList.CurrentRow.Index].Value.ToString();
                    SetDeclare(lstr_key,lstr_spec);
                    // TxtSpec is set again after SetDeclare, so it shows the history spec exactly
                    // as stored.
                    TxtSpec.Text = lstr_spec;
                    // The separators are left out of the count, as in SetSpec.
                    byte[] bytes = System.Text.Encoding.Default.GetBytes(lstr_spec.Replace("、", ""));
                    Llb_Len.Text = bytes.Length.ToString();
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// RowLeave fires before CurrentRow moves. So APP_Click saves the editor into the row being
        /// left, before RowEnter loads the new row.
        /// </summary>
        private void MainList_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            APP_Click();
        }
        /// <summary>
        /// Loads the entered row into the editor. A DBNull declareitem turns into "" through
        /// ToString, so it also falls through to the Storedetail lookup.
        /// </summary>
        private void MainList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (MainList.Rows.Count > 0)
            {
                string lstr_addno = "";
                string lstr_goodno = MainList.Rows[e.RowIndex].Cells["ciqno"].Value == DBNull.Value ? "" : MainList.Rows[e.RowIndex].Cells["ciqno"].Value.ToString();
                string lstr_goodname = MainList.Rows[e.RowIndex].Cells["pd_name"].Value == DBNull.Value ? "" : MainList.Rows[e.RowIndex].Cells["pd_name"].Value.ToString();
                string lstr_spec = MainList.Rows[e.RowIndex].Cells["strsepc"].Value == DBNull.Value ? "" : MainList.Rows[e.RowIndex].Cells["strsepc"].Value.ToString();

                string lstr_key = MainList.Rows[e.RowIndex].Cells["Dgvdeclareitem"].Value == null ? "" : MainList.Rows[e.RowIndex].Cells["Dgvdeclareitem"].Value.ToString();
                if (lstr_key == "")
                {
                    // The lookup key is ciqno followed by addno, for example "0101" and "A" give
                    // "0101A". That combined code is also what is displayed and passed to
                    // AppDelare.
                    string ldt_key = MainList.Rows[e.RowIndex].Cells["addno"].Value == DBNull.Value ? "" : MainList.Rows[e.RowIndex].Cells["addno"].Value.ToString();
                    lstr_goodno = lstr_goodno + ldt_key;

                    if (Storedetail != null)
                    {
                        // Apostrophes are doubled so they cannot end the quoted value in the
                        // DataTable filter.
                        DataRow[] myRow = Storedetail.Select("detailcode='" + lstr_goodno.Replace("'", "''") + "'");

                        if (myRow.Length > 0)
                        {
                            lstr_key = myRow[0]["declareitem"].ToString();
                        }
                    }
                }
                // lstr_addno is never assigned, so the supervise box is always cleared here.
                AppDelare(lstr_goodno, lstr_goodname, lstr_addno, lstr_key, lstr_spec);
            }
        }
        /// <summary>
        /// 根据货物编号，返回需要申报的要素信息
        /// </summary>
        public string GetDeclareitem(string arg_ciqno)
        {
            // Returns the declareitem of the first customsgoodsnofile row whose goodno matches and
            // whose declareitem is not empty. It returns "" when no row matches, and a null
            // argument is treated as "".
            string lstr_declareitem = "";
            string lstr_sql = "select goodno,goodname,supervise,declareitem,spec from customsgoodsnofile where goodno='" + (arg_ciqno ?? "").Replace("'", "''") + "' and isnull(declareitem,'')<>''";
            DataTable lpb_table = BaseOp.ReturnDataTable(lstr_sql);
            if (lpb_table.Rows.Count>0)
            {
                lstr_declareitem = lpb_table.Rows[0]["declareitem"]==DBNull.Value?"":lpb_table.Rows[0]["declareitem"].ToString();
            }
            return lstr_declareitem;
        }
        //更换商品时，保存要素信息
        private void APP_Click()
        {
            if (MainList.CurrentRow != null)
            {
                string ls_spec = "";
                for (int i = 0; i < KeyList.Rows.Count; i++)
                {
                    // Every row built by AppDelare and SetDeclare has ifneed set, so Value is not
                    // null here.
                    string ls_validFlag = KeyList["ifneed", i].Value.ToString();
                    string ls_value = KeyList["keytext", i].Value == null ? "" : KeyList["keytext", i].Value.ToString();
                    // Removes a "-" together with the non-digit character after it, so "a-b-3"
                    // becomes "a-3". A "-" before a digit or at the end of the value is kept.
                    ls_value = Regex.Replace(ls_value, @"([-])[^0-9]", "");
                    if (i == 0)
                    {
                        ls_spec = ls_value;
                    }
                    else
                    {
                        ls_spec = ls_spec + "、" + ls_value;
                    }
                }
                // Empty values keep their places, so each value reloads into its own row. When
                // every value is empty the spec stays "".
                Spec = ls_spec.Trim('、') == "" ? "" : ls_spec;
                if (MainList.Rows.Count>0)
                {
                    // The same spec goes into both the visible-source strsepc cell and the csspec
                    // cell.
                    MainList.Rows[MainList.CurrentRow.Index].Cells["strsepc"].Value = Spec;
                    MainList.Rows[MainList.CurrentRow.Index].Cells["csspec"].Value = Spec;                    
                    if (Storedetail != null)
                    {
                        string lstr_detailno = MainList["detailno", MainList.CurrentRow.Index].Value.ToString();
                        // Every Storedetail row with this detailno gets its declareItem column set
                        // to the joined spec.
                        DataRow[] myRow = Storedetail.Select("detailno='" + lstr_detailno.Replace("'", "''") + "'");
                        foreach (DataRow dr in myRow)
                        {
                            dr["declareItem"]=Spec;
                        }
                    }
                }
                  
            }
        }

    }
}
