/*
 * Tests of the many-lines dialog FrmAppDeclarekey, built over goods and detail tables shaped like
 * the caller's. Goods gives each line its zero-based index as detailno, and detail rows point at a
 * line through that number. The tests add rows to the shared database under fresh numbers from
 * UI.NewNo. They also check how keys written with "：" and "；" and specs joined with "、" are split
 * over the key grid and written back.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace GetDeclarekey.Tests
{
    public class AppDeclarekeyTests
    {
        static DataTable Table(params string[] columns)
        {
            DataTable table = new DataTable();
            foreach (string column in columns)
            {
                table.Columns.Add(column);
            }
            return table;
        }

        static DataTable Goods(params string[] goodnos)
        {
            DataTable goods = Table("ciqno", "pdname", "spec", "csspec", "declareitem", "detailno", "addno");
            for (int i = 0; i < goodnos.Length; i++)
            {
                // detailno is the row index as a string, so a detail row with detailno "1" belongs
                // to the second goods line.
                goods.Rows.Add(goodnos[i], "", "", "", "", i.ToString(), "");
            }
            return goods;
        }

        [Fact]
        public void GetDeclareitemGivesTheGoodsDeclarationItemsOrEmpty()
        {
            string goodno = UI.NewNo(), bare = UI.NewNo();
            // The second good is stored with a null declareitem, which GetDeclareitem must turn
            // into "".
            UI.Sql("insert into customsgoodsnofile (goodno,declareitem) values (@p0,@p1),(@p2,null)", goodno, "1：品名；2：用途", bare);
            FrmAppDeclarekey form = new FrmAppDeclarekey(Goods(goodno), 0, true);

            Assert.Equal("1：品名；2：用途", form.GetDeclareitem(goodno));
            Assert.Equal("", form.GetDeclareitem(bare));
            // A goods number carrying quotes and an or-clause matches no good and gives "", as any
            // unknown number does.
            Assert.Equal("", form.GetDeclareitem(goodno + "' or ''='"));
            form.Dispose();
        }

        [Fact]
        public void HistoryLoadsInTheBackgroundNewestFirstAndASecondClickReturns()
        {
            string goodno = UI.NewNo();
            UI.AddHistory(goodno, "1：品名", "a", "1：品名；2：用途", "b、c");
            FrmAppDeclarekey form = UI.Open(new FrmAppDeclarekey(Goods(goodno), 0, true));
            UI.ShowsHistoryAndReturns(form);
        }

        [Fact]
        public void EachGoodsLineKeepsItsOwnKeysAndSpecAndTheDetailTableGetsItByDetailno()
        {
            string first = UI.NewNo(), second = UI.NewNo();
            DataTable goods = Goods(first, second);
            // Two keys and the spec "a、b" show as two labelled rows plus the custom row, whose
            // text stays null.
            goods.Rows[0]["declareitem"] = "1：品名；2：用途";
            goods.Rows[0]["spec"] = "a、b";
            // The second line's addno "01" is appended to its goods number, which is why the
            // goodno box and the detail row read second+"01".
            goods.Rows[1]["addno"] = "01";
            DataTable detail = Table("detailno", "detailcode", "declareitem", "declareItem");
            detail.Rows.Add("1", second + "01", "1：品牌", "");
            FrmAppDeclarekey form = UI.Open(new FrmAppDeclarekey(goods, detail, 0, true));
            DataGridView main = UI.Grid(form, "MainList"), keys = UI.Grid(form, "KeyList");

            Assert.Equal(new[] { "品名", "用途", "自定义（加、减）" }, UI.Column(keys, "keylabel"));
            Assert.Equal(new[] { "a", "b", null }, UI.Column(keys, "keytext"));
            // The edit to "c" is made before moving to the second line; seeing "c" again after
            // returning shows each line keeps its own rows.
            keys["keytext", 1].Value = "c";
            main.CurrentCell = main[0, 1];
            Assert.Equal(second + "01", UI.Find<TextBox>(form, "goodno").Text);
            Assert.Equal(new[] { "品牌", "自定义（加、减）" }, UI.Column(keys, "keylabel"));
            // After leaving the second line, "x" plus the empty custom row is written as "x、" into
            // spec, csspec and the matching detail row's declareItem.
            keys["keytext", 0].Value = "x";
            main.CurrentCell = main[0, 0];
            // The custom row comes back as "" rather than null because it was written and read
            // back once.
            Assert.Equal(new[] { "a", "c", "" }, UI.Column(keys, "keytext"));
            Assert.Equal("x、", goods.Rows[1]["spec"]);
            Assert.Equal("x、", goods.Rows[1]["csspec"]);
            Assert.Equal("x、", detail.Rows[0]["declareItem"]);
            keys["keytext", 2].Value = "d";
            UI.Click(form, "Btn_Ok");
            Assert.Equal("a、c、d", goods.Rows[0]["spec"]);
            Assert.True(form.IsDisposed);

            // A leading "、" means an empty first part: one key row takes "" and "b" moves down, so
            // the text reads "、b、" and OK keeps it unchanged.
            goods.Rows[0]["spec"] = "、b";
            form = UI.Open(new FrmAppDeclarekey(goods, 0, true));
            Assert.Equal("、b、", UI.Find<TextBox>(form, "TxtSpec").Text);
            UI.Click(form, "Btn_Ok");
            Assert.Equal("、b、", goods.Rows[0]["spec"]);

            // With the last argument false, the key grid is read-only and OK is disabled.
            form = UI.Open(new FrmAppDeclarekey(goods, 0, false));
            Assert.True(UI.Grid(form, "KeyList").ReadOnly);
            Assert.False(UI.Find<Button>(form, "Btn_Ok").Enabled);
            form.Close();
        }

        [Fact]
        public void DoubleClickingAHistoryLineRebuildsTheEditorFromItsKeysAndSpec()
        {
            string goodno = UI.NewNo();
            UI.AddHistory(goodno, "1：品名", "a、b、c", "1：品名；2：用途", "b、c");
            FrmAppDeclarekey form = UI.Open(new FrmAppDeclarekey(Goods(goodno), 0, true));
            DataGridView keys = UI.Grid(form, "KeyList"), history = UI.Grid(form, "HistoryList");

            // The newest history line (two keys, spec "b、c") replaces the editor's rows and spec
            // text.
            UI.CopyNewestHistory(form);
            Assert.Equal(new[] { "品名", "用途", "自定义（加、减）" }, UI.Column(keys, "keylabel"));
            Assert.Equal(new[] { "b", "c", null }, UI.Column(keys, "keytext"));
            Assert.Equal("b、c", UI.Find<TextBox>(form, "TxtSpec").Text);

            history.CurrentCell = history[0, 1];
            UI.DoubleClick(history);
            // The older line has one key but three spec parts, so the two left over are joined
            // with "," onto the last row and no custom row is added.
            Assert.Equal(new[] { "a", "b,c" }, UI.Column(keys, "keytext"));
            form.Close();
        }
    }
}
