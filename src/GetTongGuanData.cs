using System.Data;
using BaseClient;

namespace GetDeclarekey
{
    /// <summary>
    /// The data behind the declaration-element dialogs: a good's description, its earlier declared
    /// lines and the declaration memos, read through BaseOp.
    /// </summary>
    public class GetTongGuanData
    {
        const string MemoColumns = "select declarememoid,goodno,declareitem,goodname,supervise,packtype,packtype2 from declarememo";

        /// <summary>The good's description, "" when it has none.</summary>
        public string GetPdDesrible(string arg_goodno)
        {
            DataTable table = BaseOp.ReturnDataTable("select describle from customsgoodsnofile where goodno=@p0", arg_goodno);
            return table.Rows.Count > 0 ? table.Rows[0]["describle"].ToString() : "";
        }

        /// <summary>The good's earlier declared lines, newest first.</summary>
        public DataTable GetHistoryData(string arg_goodno)
        {
            return BaseOp.ReturnDataTable("select pdname,spec,tradeunit,packtype,prc,country,jobdate,declareitem,lawpacktype from declaredgoods where goodno=@p0 order by jobdate desc", arg_goodno);
        }

        /// <summary>A memo table holding one new row with a new declarememoid.</summary>
        public DataTable InsertRow()
        {
            DataTable table = BaseOp.ReturnDataTable(MemoColumns + " where false");
            table.TableName = "declarememo";
            DataRow row = table.NewRow();
            row["declarememoid"] = BaseOp.ReturnDataTable("select nextval('declarememoseq')").Rows[0][0].ToString();
            table.Rows.Add(row);
            return table;
        }

        /// <summary>The memo with that declarememoid.</summary>
        public DataTable RetrieveRow(string arg_declarememoid)
        {
            DataTable table = BaseOp.ReturnDataTable(MemoColumns + " where declarememoid=@p0", arg_declarememoid);
            table.TableName = "declarememo";
            return table;
        }
    }
}
