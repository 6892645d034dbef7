/*
 * Tests of the one-good dialog FrmDeclarekey. Its keys are written as space-separated "n|label"
 * parts, and its spec joins one part per row with ";". A "商品规格" row is added after the keys. The
 * tests cover the description lookup, the byte-length label, splitting a spec over the rows, the
 * value of Spec after OK or Close, and rebuilding the rows from a history line.
 */
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GetDeclarekey.Tests
{
    public class DeclarekeyTests
    {
        [Fact]
        public void EditsOneGoodsElementsAndReturnsTheSpecOnOk()
        {
            string goodno = UI.NewNo();
            UI.Sql("insert into customsgoodsnofile (goodno,describle) values (@p0,@p1)", goodno, "描述");
            // Arguments are goods number, name, supervise, keys and spec, as Program passes them
            // for "key".
            FrmDeclarekey form = UI.Open(new FrmDeclarekey(goodno, "品名", "A", "1|品名 2|用途", "电脑;办公"));
            DataGridView keys = UI.Grid(form, "KeyList");

            Assert.Equal("描述", UI.Find<TextBox>(form, "desrible").Text);
            Assert.Equal(new[] { "品名", "用途", "商品规格" }, UI.Column(keys, "keylabel"));
            keys["keytext", 2].Value = "E14";
            Assert.Equal("电脑;办公;E14", UI.Find<TextBox>(form, "TxtSpec").Text);
            // The length label is the byte count under Encoding.Default of the spec with its ";"
            // separators left out.
            Assert.Equal(Encoding.Default.GetByteCount("电脑办公E14").ToString(), UI.Find<Label>(form, "Llb_Len").Text);

            UI.Click(form, "Btn_Ok");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("电脑;办公;E14", form.Spec);
        }

        [Fact]
        public void SplitsTheSpecOverTheRowsAndJoinsTheSurplusOntoTheLastWithAStar()
        {
            // "型号" has no "|" and still becomes a row. Five spec parts over three rows leave "b",
            // "c" and "d" for the last, joined with "*", and the empty second part stays "".
            FrmDeclarekey form = UI.Open(new FrmDeclarekey(UI.NewNo(), "", "", "1|品名 型号", "a;;b;c;d"));
            DataGridView keys = UI.Grid(form, "KeyList");

            Assert.Equal(3, keys.Rows.Count);
            Assert.Equal("型号", keys["keylabel", 1].Value);
            Assert.Equal(new[] { "a", "", "b*c*d" }, UI.Column(keys, "keytext"));
            form.Close();
        }

        [Fact]
        public void OkStripsQuotesKeepsEmptyPlacesAndCloseLeavesTheSpecEmpty()
        {
            FrmDeclarekey form = UI.Open(new FrmDeclarekey(UI.NewNo(), "", "", "1|品名"));
            DataGridView keys = UI.Grid(form, "KeyList");
            Assert.Equal(2, keys.Rows.Count);
            // Without a spec, every text cell starts null.
            Assert.Null(keys["keytext", 0].Value);
            UI.Click(form, "Btn_Close");
            // Closing without OK leaves Spec as "".
            Assert.Equal("", form.Spec);

            form = UI.Open(new FrmDeclarekey(UI.NewNo(), "", "", "1|品名"));
            keys = UI.Grid(form, "KeyList");
            // Quote characters are stripped from the text, so ""x" is returned as x.
            keys["keytext", 0].Value = "\"\"x\"";
            keys["keytext", 1].Value = "y";
            UI.Click(form, "Btn_Ok");
            Assert.Equal("x;y", form.Spec);

            // An empty first part survives the round trip, so ";y" comes back as ";y".
            form = UI.Open(new FrmDeclarekey(UI.NewNo(), "", "", "1|品名", ";y"));
            Assert.Equal(";y", UI.Find<TextBox>(form, "TxtSpec").Text);
            UI.Click(form, "Btn_Ok");
            Assert.Equal(";y", form.Spec);
        }

        [Fact]
        public void HistoryLoadsInTheBackgroundNewestFirstAndASecondClickReturns()
        {
            string goodno = UI.NewNo();
            UI.AddHistory(goodno, "1|品名", "a", "1|品名 2|用途", "b;c");
            FrmDeclarekey form = UI.Open(new FrmDeclarekey(goodno, "", "", "1|品名"));
            UI.ShowsHistoryAndReturns(form);
        }

        [Fact]
        public void DoubleClickingAHistoryLineRebuildsTheEditorFromItsKeysAndSpec()
        {
            string goodno = UI.NewNo();
            UI.AddHistory(goodno, "1|品名", "a;b;c", "1|品名 2|用途", "b;c");
            // The editor starts from a single "9|型号" key; the history line replaces it entirely.
            FrmDeclarekey form = UI.Open(new FrmDeclarekey(goodno, "", "", "9|型号"));
            DataGridView keys = UI.Grid(form, "KeyList"), history = UI.Grid(form, "HistoryList");

            UI.CopyNewestHistory(form);
            Assert.Equal(new[] { "品名", "用途", "商品规格" }, UI.Column(keys, "keylabel"));
            Assert.Equal(new[] { "b", "c", null }, UI.Column(keys, "keytext"));
            Assert.Equal("b;c", UI.Find<TextBox>(form, "TxtSpec").Text);
            // For "b;c" the separator is dropped, leaving "bc", which is 2 bytes.
            Assert.Equal("2", UI.Find<Label>(form, "Llb_Len").Text);

            history.CurrentCell = history[0, 1];
            UI.DoubleClick(history);
            // The older line has one key and three spec parts, so two rows result and "b" and "c"
            // are joined with "*" onto the last.
            Assert.Equal(new[] { "a", "b*c" }, UI.Column(keys, "keytext"));
            form.Close();
        }
    }
}
