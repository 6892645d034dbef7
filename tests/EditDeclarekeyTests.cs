/*
 * Tests of the memo editor FrmEditDeclarekey. Each test opens the editor over a caller's list read
 * from declarememo, fills the key grid cell by cell through UI.Type, and clicks its buttons. The
 * results are then read back from the database. A memo's declareitem is stored as "label:text|"
 * pairs; after saving, the tests check both the stored row and the caller's list, and close the
 * message window the save leaves open.
 */
using System.Data;
using System.Windows.Forms;
using BaseClient;
using Xunit;

namespace GetDeclarekey.Tests
{
    public class EditDeclarekeyTests
    {
        /// <summary>A new memo over the list, its fields filled.</summary>
        static FrmEditDeclarekey OpenNew(DataTable list, string goodno, string goodname)
        {
            // A form given only the list opens a new memo.
            FrmEditDeclarekey form = UI.Open(new FrmEditDeclarekey(list));
            UI.Find<TextBox>(form, "goodno").Text = goodno;
            UI.Find<TextBox>(form, "goodname").Text = goodname;
            UI.Find<TextBox>(form, "supervise").Text = "A";
            UI.Find<TextBox>(form, "packtype").Text = "纸箱";
            UI.Find<TextBox>(form, "packtype2").Text = "木箱";
            return form;
        }

        static DataTable Memos(string goodno)
        {
            // For a fresh number the table is empty but has every memo column, which is what the
            // caller's list needs.
            return BaseOp.ReturnDataTable("select * from declarememo where goodno=@p0", goodno);
        }

        [Fact]
        public void SavesANewMemoIntoTheDatabaseAndTheCallersList()
        {
            string goodno = UI.NewNo();
            DataTable list = Memos(goodno);
            FrmEditDeclarekey form = OpenNew(list, goodno, "电脑");
            DataGridView keys = UI.Grid(form, "KeyList");
            // Type takes the column first: column 0 is the label, column 1 the text.
            UI.Type(keys, 0, 0, "品名");
            UI.Type(keys, 1, 0, "电脑");
            UI.Click(form, "Btn_New");
            UI.Type(keys, 0, 1, "用途");
            UI.Type(keys, 1, 1, "办公");
            UI.Click(form, "Btn_New");
            // Delete removes the third, empty row added by New, leaving the two filled ones.
            UI.Click(form, "Btn_Del");
            Assert.Equal(2, keys.Rows.Count);

            UI.Click(form, "Btn_Ok");
            DataTable saved = Memos(goodno);
            Assert.Equal(1, saved.Rows.Count);
            // Each filled row is stored as label:text followed by "|", in grid order.
            Assert.Equal("品名:电脑|用途:办公|", saved.Rows[0]["declareitem"]);
            Assert.Equal("纸箱", saved.Rows[0]["packtype"]);
            Assert.Equal(1, list.Rows.Count);
            // The caller's list gains the saved row with the same declarememoid as in the
            // database.
            Assert.Equal(saved.Rows[0]["declarememoid"], list.Rows[0]["declarememoid"]);
            // The save message is shown non-modally and stays open until TakeOpenForm closes it.
            Assert.NotNull(UI.TakeOpenForm(f => f.Text == "保存成功!"));
            form.Close();
        }

        [Fact]
        public void JoinsOnlyFilledRowsOnOneLineAndAFailedSaveLeavesTheListAlone()
        {
            string goodno = UI.NewNo();
            DataTable list = Memos(goodno);
            FrmEditDeclarekey form = OpenNew(list, goodno, "");
            DataGridView keys = UI.Grid(form, "KeyList");
            UI.Type(keys, 0, 0, "品名");
            // The CR LF in the text is stored as two spaces, and the second row, which has a label
            // but no text, is left out of declareitem.
            UI.Type(keys, 1, 0, "a\r\nb");
            UI.Click(form, "Btn_New");
            UI.Type(keys, 0, 1, "用途");
            UI.Click(form, "Btn_Ok");
            Assert.Equal("品名:a  b|", Memos(goodno).Rows[0]["declareitem"]);
            UI.TakeOpenForm(f => f.Text == "保存成功!");

            // The doubled number is relied on to be too long for the goodno column, so the write
            // fails: the failure message appears and the list gets no row.
            string tooLong = goodno + goodno;
            list = Memos(tooLong);
            form = OpenNew(list, tooLong, "");
            UI.Click(form, "Btn_Ok");
            Assert.NotNull(UI.TakeOpenForm(f => f.Text == "保存失败!"));
            Assert.Equal(0, list.Rows.Count);
            form.Close();
        }

        [Fact]
        public void EditsASavedMemoSplitIntoRowsAndUpdatesIt()
        {
            string id = UI.NewNo();
            // id is used as both declarememoid and goodno, so Memos(id) finds this memo.
            UI.Sql("insert into declarememo values (@p0,@p1,@p2,@p3,'A','纸箱','木箱')", id, id, "品名:电脑|用途:a:b|", "电脑");
            DataTable list = Memos(id);
            FrmEditDeclarekey form = UI.Open(new FrmEditDeclarekey(id, list));
            DataGridView keys = UI.Grid(form, "KeyList");

            Assert.Equal(id, UI.Find<TextBox>(form, "goodno").Text);
            Assert.Equal("纸箱", UI.Find<TextBox>(form, "packtype").Text);
            // "品名:电脑|用途:a:b|" splits into two pairs plus an empty trailing row. Only the first ":"
            // separates label from text, so "a:b" is kept whole.
            Assert.Equal(3, keys.Rows.Count);
            Assert.Equal("用途", keys[0, 1].Value);
            Assert.Equal("a:b", keys[1, 1].Value);
            Assert.Equal("", keys[1, 2].Value);

            UI.Find<TextBox>(form, "goodname").Text = "笔记本";
            UI.Type(keys, 1, 0, "笔记本电脑");
            UI.Click(form, "Btn_Ok");
            DataTable saved = Memos(id);
            Assert.Equal("品名:笔记本电脑|用途:a:b|", saved.Rows[0]["declareitem"]);
            // The save updates the existing memo, so the database and the list each still hold one
            // row, now with the new goodname.
            Assert.Equal("笔记本", saved.Rows[0]["goodname"]);
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal("笔记本", list.Rows[0]["goodname"]);
            Assert.NotNull(UI.TakeOpenForm(f => f.Text == "保存成功!"));
            form.Close();

            // In "品名:a|b|" the part "b" has no colon, so it becomes text with a null label.
            UI.Sql("update declarememo set declareitem=@p0 where declarememoid=@p1", "品名:a|b|", id);
            form = UI.Open(new FrmEditDeclarekey(id, list));
            keys = UI.Grid(form, "KeyList");
            Assert.Equal(3, keys.Rows.Count);
            Assert.Null(keys[0, 1].Value);
            Assert.Equal("b", keys[1, 1].Value);
            form.Close();
        }

        [Fact]
        public void ANewRowGoesInAtTheTopOfAnEmptiedGrid()
        {
            FrmEditDeclarekey form = UI.Open(new FrmEditDeclarekey(Memos(UI.NewNo())));
            DataGridView keys = UI.Grid(form, "KeyList");
            // Delete on the single starting row empties the grid, and New then adds one row at
            // index 0.
            UI.Click(form, "Btn_Del");
            Assert.Equal(0, keys.Rows.Count);

            UI.Click(form, "Btn_New");
            Assert.Equal(1, keys.Rows.Count);
            Assert.Equal(0, keys.CurrentRow.Index);
            form.Close();
        }
    }
}
