/*
 * Main picks one of three declaration dialogs from args[0] ("key", "app" or "edit") and opens it
 * modally. Each branch first builds the data the dialog works on: constructor strings, two
 * DataTables filled row by row, or the memo list read from the database. After the dialog closes,
 * it prints what the dialog left behind to the console. Any other arguments print the usage line.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseClient;
using GetDeclarekey;

namespace Example
{
    /// <summary>
    /// The calling program's part, and no more:
    ///   key GOODNO NAME SUPERVISE KEYS [SPEC]  one good's declaration elements; prints Spec after OK
    ///   app GOODNO...                          many goods lines at once; prints both tables' specs
    ///   edit [DECLAREMEMOID]                   a new or saved declaration memo; prints the memo list
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // "key" needs the verb plus GOODNO NAME SUPERVISE KEYS, so at least five args; a sixth
            // is taken as SPEC by the choice below.
            if (args.Length >= 5 && args[0] == "key")
            {
                FrmDeclarekey form = args.Length > 5
                    ? new FrmDeclarekey(args[1], args[2], args[3], args[4], args[5])
                    : new FrmDeclarekey(args[1], args[2], args[3], args[4]);
                // Spec is printed only on OK, so a dialog that is closed prints nothing.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    Console.WriteLine(form.Spec);
                }
            }
            else if (args.Length >= 2 && args[0] == "app")
            {
                DataTable goods = Table("ciqno", "pdname", "spec", "csspec", "declareitem", "detailno", "addno");
                // Both "declareitem" and "declareItem" are kept as separate columns: the first is
                // filled from the good's items, the second is the one printed at the end.
                DataTable detail = Table("detailno", "detailcode", "declareitem", "declareItem");
                // The form is made before the rows are added because GetDeclareitem, used to fill
                // each detail row, is called on it.
                FrmAppDeclarekey form = new FrmAppDeclarekey(goods, detail, 0, true);
                // The loop starts at 1 to skip the verb, and i also serves as the detailno that
                // ties each goods row to its detail row.
                for (int i = 1; i < args.Length; i++)
                {
                    DataTable good = BaseOp.ReturnDataTable("select goodname from customsgoodsnofile where goodno=@p0", args[i]);
                    // A goods number not found in customsgoodsnofile gets an empty name and is
                    // still added.
                    string name = good.Rows.Count > 0 ? good.Rows[0][0].ToString() : "";
                    goods.Rows.Add(args[i], name, "", "", "", i.ToString(), "");
                    detail.Rows.Add(i.ToString(), args[i], form.GetDeclareitem(args[i]), "");
                }
                // The dialog result is not checked; both tables are printed with whatever the form
                // wrote back into them.
                form.ShowDialog();
                foreach (DataRow row in goods.Rows)
                {
                    Console.WriteLine("{0}\t{1}\t{2}", row["ciqno"], row["spec"], row["csspec"]);
                }
                foreach (DataRow row in detail.Rows)
                {
                    Console.WriteLine("{0}\t{1}", row["detailcode"], row["declareItem"]);
                }
            }
            else if (args.Length >= 1 && args[0] == "edit")
            {
                DataTable list = BaseOp.ReturnDataTable("select * from declarememo order by declarememoid");
                // With an id the saved memo is opened, otherwise a new one; the list is printed
                // afterwards, so a saved memo shows up there.
                FrmEditDeclarekey form = args.Length > 1 ? new FrmEditDeclarekey(args[1], list) : new FrmEditDeclarekey(list);
                form.ShowDialog();
                foreach (DataRow row in list.Rows)
                {
                    Console.WriteLine(string.Join("\t", row.ItemArray));
                }
            }
            else
            {
                Console.WriteLine("usage: key GOODNO NAME SUPERVISE KEYS [SPEC] | app GOODNO... | edit [DECLAREMEMOID]");
            }
        }

        /// <summary>
        /// Columns are added by name only, so every column holds strings.
        /// </summary>
        static DataTable Table(params string[] columns)
        {
            DataTable table = new DataTable();
            foreach (string column in columns)
            {
                table.Columns.Add(column);
            }
            return table;
        }
    }
}
