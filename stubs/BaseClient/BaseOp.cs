// Stand-in for the maker's library BaseClient, which no registry serves: the database and message
// helpers that the forms call. The ERP's SQL Server is replaced by PostgreSQL through Npgsql; the
// connection string comes from the setting DECLAREKEY_DB and defaults to this machine.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;

namespace BaseClient
{
    public static class BaseOp
    {
        public static string ConnectionString = Environment.GetEnvironmentVariable("DECLAREKEY_DB")
            ?? "Host=localhost;Username=declarekey;Password=declarekey;Database=declarekey";

        /// <summary>Runs a query and returns its rows; values are bound in order as @p0, @p1, ...</summary>
        public static DataTable ReturnDataTable(string sql, params object[] values)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand cmd = Command(sql, conn, values))
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(cmd))
            {
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        static NpgsqlCommand Command(string sql, NpgsqlConnection conn, IList<object> values)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
            for (int i = 0; i < values.Count; i++)
            {
                cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>
        /// Inserts the table's new rows and updates its changed rows, by the key column, in the
        /// database table that the DataTable names. Returns the rows written, or -1 when the write fails.
        /// </summary>
        public static int PublicSaveData(DataTable table, string funcno, string key)
        {
            try
            {
                int count = 0;
                using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
                {
                    conn.Open();
                    using (NpgsqlTransaction tran = conn.BeginTransaction())
                    {
                        foreach (DataRow row in table.Rows)
                        {
                            if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified)
                            {
                                continue;
                            }
                            List<object> values = new List<object>();
                            List<string> names = new List<string>();
                            List<string> marks = new List<string>();
                            List<string> sets = new List<string>();
                            for (int i = 0; i < table.Columns.Count; i++)
                            {
                                string name = table.Columns[i].ColumnName;
                                names.Add(name);
                                marks.Add("@p" + i);
                                sets.Add(name + "=@p" + i);
                                values.Add(row[i]);
                            }
                            string sql = "insert into " + table.TableName + " (" + string.Join(",", names) + ") values (" + string.Join(",", marks) + ")";
                            if (row.RowState == DataRowState.Modified)
                            {
                                values.Add(row[key]);
                                sql = "update " + table.TableName + " set " + string.Join(",", sets) + " where " + key + "=@p" + names.Count;
                            }
                            using (NpgsqlCommand cmd = Command(sql, conn, values))
                            {
                                cmd.Transaction = tran;
                                count += cmd.ExecuteNonQuery();
                            }
                        }
                        tran.Commit();
                    }
                }
                table.AcceptChanges();
                return count;
            }
            catch (DbException)
            {
                return -1;
            }
        }

        /// <summary>Puts the saved rows into the list: the list's row with the same key is updated, else the row is added.</summary>
        public static void ShareData(DataTable list, DataTable saved, string key)
        {
            foreach (DataRow row in saved.Rows)
            {
                DataRow target = null;
                foreach (DataRow listrow in list.Rows)
                {
                    if (listrow.RowState != DataRowState.Deleted && listrow[key].ToString() == row[key].ToString())
                    {
                        target = listrow;
                    }
                }
                bool isnew = target == null;
                if (isnew)
                {
                    target = list.NewRow();
                }
                foreach (DataColumn column in saved.Columns)
                {
                    if (list.Columns.Contains(column.ColumnName))
                    {
                        target[column.ColumnName] = row[column];
                    }
                }
                if (isnew)
                {
                    list.Rows.Add(target);
                }
            }
        }

        /// <summary>Shows the text in a small window that does not block the caller.</summary>
        public static void Msg(string text)
        {
            Form box = new Form();
            box.Text = text;
            box.ClientSize = new Size(260, 80);
            box.StartPosition = FormStartPosition.CenterScreen;
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = text;
            box.Controls.Add(label);
            box.Show();
        }

        /// <summary>Tells the user that the record was saved.</summary>
        public static void OpenSaved()
        {
            Msg("保存成功!");
        }
    }
}
