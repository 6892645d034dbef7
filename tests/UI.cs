/*
 * Drives the dialogs in-process the way a caller would. Open shows a form non-modally under a
 * WinForms synchronization context. Find and Grid reach controls by name through nested
 * containers. Type and Click act like a user, and WaitFor pumps messages until background work
 * lands. AddHistory and Sql seed the shared database with rows keyed by NewNo. Parallel test runs
 * are turned off because every test shares that database and Application.OpenForms.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BaseClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GetDeclarekey.Tests
{
    /// <summary>Opens the forms as a caller does and reaches their controls by name.</summary>
    static class UI
    {
        public static T Open<T>(T form) where T : Form
        {
            // With this context set, work the forms post back through the current context runs on
            // this thread when WaitFor or Click pumps messages.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Show rather than ShowDialog keeps the test in control; DoEvents lets the form's load
            // handling run before the test looks at it.
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            // The search includes nested controls and takes the first match; a name that matches
            // nothing throws at [0].
            return (T)form.Controls.Find(name, true)[0];
        }

        public static DataGridView Grid(Control form, string name)
        {
            return Find<DataGridView>(form, name);
        }

        /// <summary>Types the text into the cell as a user does, through its editing control.</summary>
        public static void Type(DataGridView grid, int column, int row, string text)
        {
            grid.CurrentCell = grid[column, row];
            // Going through the editing control and EndEdit commits the value as a typed edit
            // rather than a direct cell assignment.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        public static void Click(Control form, string name)
        {
            Find<Button>(form, name).PerformClick();
            // DoEvents lets whatever the click posted, such as a message window or a finished
            // load, be processed before the test checks.
            Application.DoEvents();
        }

        public static void DoubleClick(Control control)
        {
            // OnDoubleClick is protected, so reflection is used to raise DoubleClick on the
            // current cell without a mouse.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void WaitFor(Func<bool> done)
        {
            // The wait is capped at 20 seconds; if the condition still fails, the Assert after the
            // loop fails.
            DateTime until = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        /// <summary>The open window of that type or caption, closed once it is found; null when there is none.</summary>
        public static Form TakeOpenForm(Func<Form, bool> match)
        {
            Form found = null;
            // The last matching window is kept, and it is closed only after the loop, so OpenForms
            // is not changed while it is being enumerated.
            foreach (Form form in Application.OpenForms)
            {
                if (match(form))
                {
                    found = form;
                }
            }
            if (found != null)
            {
                found.Close();
            }
            return found;
        }

        /// <summary>The history button hides the editor and loads the two lines of AddHistory behind the wait window; a second click returns.</summary>
        public static void ShowsHistoryAndReturns(Form form)
        {
            DataGridView history = UI.Grid(form, "HistoryList");

            // PerformClick is used without DoEvents here, so the wait window is still visible when
            // it is checked.
            UI.Find<Button>(form, "Btn_Qty").PerformClick();
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is FrmMessage && f.Visible);
            Assert.False(UI.Grid(form, "KeyList").Visible);
            UI.WaitFor(() => history.Rows.Count == 2);
            // "new" comes first even though it was inserted second, which shows the history is
            // ordered newest first.
            Assert.Equal("new", history["pdname", 0].Value);
            // Null means the wait window was already closed once the load finished.
            Assert.Null(UI.TakeOpenForm(f => f is FrmMessage));

            UI.Click(form, "Btn_Qty");
            Assert.True(UI.Grid(form, "KeyList").Visible);
            Assert.False(history.Visible);
            form.Close();
        }

        /// <summary>Loads the history and double-clicks its newest line.</summary>
        public static void CopyNewestHistory(Form form)
        {
            DataGridView history = Grid(form, "HistoryList");
            Click(form, "Btn_Qty");
            WaitFor(() => history.Rows.Count == 2);
            history.CurrentCell = history[0, 0];
            DoubleClick(history);
        }

        public static string[] Column(DataGridView grid, string name)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[name].Value as string).ToArray();
        }

        public static string NewNo()
        {
            // The result is "T" plus 12 hex digits, 13 characters, so each test finds only its own
            // rows in the shared database.
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        public static void Sql(string sql, params object[] values)
        {
            // Used for inserts and updates; the empty table it returns is dropped.
            BaseOp.ReturnDataTable(sql, values);
        }

        /// <summary>Two earlier declared lines of the good, the older first.</summary>
        public static void AddHistory(string goodno, string oldkeys, string oldspec, string newkeys, string newspec)
        {
            string insert = "insert into declaredgoods (goodno,pdname,spec,jobdate,declareitem) values (@p0,@p1,@p2,@p3,@p4)";
            // The older line is inserted first with the earlier jobdate, so only the ordering by
            // jobdate puts "new" on top.
            Sql(insert, goodno, "old", oldspec, new DateTime(2025, 1, 1), oldkeys);
            Sql(insert, goodno, "new", newspec, new DateTime(2026, 1, 1), newkeys);
        }
    }
}
