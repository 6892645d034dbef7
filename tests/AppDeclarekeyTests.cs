using System.Data;
using System.Windows.Forms;
using Xunit;

namespace GetDeclarekey.Tests
{
    public class AppDeclarekeyTests
    {
        static DataTable Goods(params string[] goodnos)
        {
            DataTable goods = new DataTable();
            foreach (string column in new[] { "ciqno", "pdname", "spec", "csspec", "declareitem", "detailno", "addno" })
            {
                goods.Columns.Add(column);
            }
            for (int i = 0; i < goodnos.Length; i++)
            {
                goods.Rows.Add(goodnos[i], "", "", "", "", i.ToString(), "");
            }
            return goods;
        }

        [Fact]
        public void GetDeclareitemGivesTheGoodsDeclarationItemsOrEmpty()
        {
            string goodno = UI.NewNo(), bare = UI.NewNo();
            UI.Sql("insert into customsgoodsnofile (goodno,declareitem) values (@p0,@p1),(@p2,null)", goodno, "1：品名；2：用途", bare);
            FrmAppDeclarekey form = new FrmAppDeclarekey(Goods(goodno), 0, true);

            Assert.Equal("1：品名；2：用途", form.GetDeclareitem(goodno));
            Assert.Equal("", form.GetDeclareitem(bare));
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
    }
}
