/*
 * Drives the goods-bin sheet (20075) and the retail price-change sheets (20090, 20095, 20195)
 * through their real forms, then checks the database tables each save or post writes. The static
 * helpers wrap form handles: `Press` and `Save` return the message-box text the action raised.
 * `SheetID` reads the sheet key from the form's `bsMain` binding. `Price` reads a store's price
 * row by goods code. Each test picks stores or a warehouse first, fills grid lines, then saves or
 * posts. Tests that change shared price rows write fixed values back with `Sql` before closing the
 * form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using HX.PublicModule;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Tests.Infrastructure;
using Xunit;
using static Tests.Infrastructure.Forms;

namespace Tests
{
    /// <summary>20075 goods bins, 20090/20095/20195 retail price changes, opened as the menu opens them.</summary>
    public class PriceChangeTests
    {
        /// <summary>
        /// Looks up a goods code's price in one store by joining the store price table to the goods
        /// table on GCodeID, so the tests can assert on a goods code rather than an ID.
        /// </summary>
        static decimal Price(string gcode, int sto) { return Convert.ToDecimal(Value("select p.Price from FGT_GoodsCode_StoPrice p join FGT_GoodsCode g on g.GCodeID = p.GCodeID where g.GCodeCode = '" + gcode + "' and p.StoID = " + sto)); }
        /// <summary>
        /// Clicks a named button and returns the text of the message boxes it raised, answering
        /// them with the given results in order.
        /// </summary>
        static string Press(Form f, string button, params DialogResult[] answers) { return Ui.AnswerMessageBoxes(() => Click(f, button), answers); }
        /// <summary>
        /// Saves through the toolbar's Save item rather than a form button, so the save runs the
        /// same way a menu user triggers it.
        /// </summary>
        static string Save(Form f) { return Ui.AnswerMessageBoxes(() => ((FormBase)f).ToolBar.Items["Save"].PerformClick()); }
        /// <summary>
        /// The sheet key is read from the row that `bsMain` currently points at, so it must be
        /// called after a save has given the sheet its ID.
        /// </summary>
        static int SheetID(Form f) { return Convert.ToInt32(((DataRowView)F<BindingSource>(f, "bsMain").Current)["SheetID"]); }

        /// <summary>Types into a cell and presses Enter in its editor (lookups of the bill-edit form run on Enter).</summary>
        static void Enter(GridView gv, int row, string col, string value)
        {
            // The value is typed without committing, so the Enter pressed next in the active
            // editor is what runs the lookup.
            Type(gv, row, col, value, false);
            Return(gv.ActiveEditor);
        }

        /// <summary>Presses the read-only goods-group cell's button and picks the group in the search form it opens.</summary>
        static void PickGroup(GridView gv, int row, string code)
        {
            // The group cell is read-only, so the editor must be opened explicitly on that row and
            // column before its button exists to be clicked.
            gv.FocusedRowHandle = row; gv.FocusedColumn = gv.Columns["GoodsGroupCode"]; gv.ShowEditor();
            var ed = (ButtonEdit)gv.ActiveEditor; ed.PerformClick(ed.Properties.Buttons[0]);
            // The last open search form is taken, because the button click has just opened it.
            var s = Application.OpenForms.OfType<P001.M030.F007>().Last();
            s.SearchData(code); F<SimpleButton>(s, "btn_OK").PerformClick(); gv.CloseEditor();
        }

        /// <summary>Ticks the stores in the sheet's store popup and presses its OK.</summary>
        static void PickStores(Form f, params string[] codes)
        {
            Ui.Run(() =>
            {
                F<PopupContainerEdit>(f, "popup_Pos").ShowPopup();
                // Every store row is set, ticked when its StoCode is listed and unticked
                // otherwise, so stores ticked by default are cleared too.
                foreach (DataRow r in F<DataSet>(f, "ds").Tables["FOT_Storage"].Rows) r["IsSelected"] = codes.Contains(r["StoCode"].ToString());
                F<SimpleButton>(f, "btnOK").PerformClick();
            });
        }

        [Fact]
        public void Sheet20090ChangesStorePrice()
        {
            Form f = Open("20090");
            PickStores(f, "S02");
            var gv = F<GridView>(f, "gv_Detail");
            // Both retail and VIP new prices are set on the single line after the goods code
            // lookup fills it.
            Ui.Run(() => { Type(gv, 0, "GCodeCode", "A10001M"); gv.SetRowCellValue(0, "NewPrice", 188m); gv.SetRowCellValue(0, "NewVipPrice", 170m); });
            Assert.Equal("", Save(f));
            int id = SheetID(f);
            // One saved detail row shows the sheet held exactly the one line typed.
            Assert.Equal(1, Convert.ToInt32(Value("select count(*) from BST_PriceChangeDetail where SheetID = " + id)));
            Press(f, "btn_OK", DialogResult.OK);
            // StatusID 1 is what these tests read as a posted sheet.
            Assert.Equal(1, Convert.ToInt32(Value("select StatusID from BST_PriceChangeSheet where SheetID = " + id)));
            Assert.Equal(188m, Price("A10001M", 2));
            // Store 2's row for GCodeID 2 is set to fixed prices after the checks, so later tests
            // do not see this post's 188.
            Sql("update FGT_GoodsCode_StoPrice set Price = 95, VIPPrice = 85 where GCodeID = 2 and StoID = 2");
            Ui.Run(() => f.Close());
        }

        // Two lines of one code are merged on save; the kept line keeps its own new price.
        [Fact]
        public void Sheet20090RepeatedCodeKeepsFirstLinePrice()
        {
            Form f = Open("20090");
            PickStores(f, "S02");
            var gv = F<GridView>(f, "gv_Detail");
            Ui.Run(() =>
            {
                Type(gv, 0, "GCodeCode", "A10001M"); gv.SetRowCellValue(0, "NewPrice", 188m);
                ((FormBase)f).ToolBar.Items["Add"].PerformClick();
                Type(gv, 1, "GCodeCode", "A10001M"); gv.SetRowCellValue(1, "NewPrice", 170m);
            });
            // The save reports the duplicate code, and the returned text ends with the merge
            // notice.
            Assert.EndsWith("的商品重复,系统将自动合并！", Save(f));
            // The merged line keeps 188 from row 0, not 170 from row 1.
            Assert.Equal(188m, Value("select NewPrice from BST_PriceChangeDetail where SheetID = " + SheetID(f)));
            Ui.Run(() => f.Close());
        }

        [Fact]
        public void Sheet20090ImportThenPostChangesPickedStores()
        {
            // Builds a spreadsheet with one data row: style A10001, size L, new retail 177 and new
            // VIP 160; the import joins style and size into code A10001L.
            string file = Xlsx(new[] { "款号", "尺码", "新零售价", "新会员价" }, new[] { "A10001", "L", "177", "160" });
            Form f = Open("20090");
            PickStores(f, "S02");
            // Deleting and then saving empties the sheet's default line before the import, so only
            // the imported line remains.
            Ui.AnswerMessageBoxes(() => { ((FormBase)f).ToolBar.Items["Delete"].PerformClick(); ((FormBase)f).ToolBar.Items["Save"].PerformClick(); });
            Assert.Equal("导入成功", ImportFromCase(f, file));
            // Posting asks for confirmation first; the OK answer lets it go ahead.
            Assert.Equal("您确定要单据过帐吗？", Press(f, "btn_OK", DialogResult.OK));
            Assert.Equal(177m, Price("A10001L", 2));
            // Resets the price row that the post changed for store 2.
            Sql("update FGT_GoodsCode_StoPrice set Price = 95, VIPPrice = 85 where GCodeID = 3 and StoID = 2");
            Ui.Run(() => f.Close());
        }

        [Fact]
        public void Sheet20090ToolbarSaveKeepsRemarkStillFocused()
        {
            Form f = Open("20090");
            PickStores(f, "S02");
            var gv = F<GridView>(f, "gv_Detail");
            // The remark editor keeps focus while its inner text box is written, so the save must
            // commit a value that has not yet left the editor.
            Ui.Run(() => { Type(gv, 0, "GCodeCode", "A10001M"); var r = F<TextEdit>(f, "txt_Remark"); r.Focus(); r.Controls[0].Text = "周末调价"; });
            Assert.Equal("", Save(f));
            Assert.Equal("周末调价", Value("select Remark from BST_PriceChangeSheet where SheetID = " + SheetID(f)));
            Ui.Run(() => f.Close());
        }

        [Fact]
        public void Sheet20090LineWithoutGoodsBlocksPost()
        {
            Form f = Open("20090");
            PickStores(f, "S02");
            // No goods are typed, so the sheet's first, empty line must stop the post.
            string text = Press(f, "btn_OK", DialogResult.OK);
            Assert.Contains("序号为[1]的条目，未填写商品", text);
            Ui.Run(() => f.Close());
        }
    
        [Fact]
        public void Sheet20095MergesAndChangesGroupPrices()
        {
            Form f = Open("20095");
            // Both stores are picked, so one group line changes prices in S01 and S02.
            PickStores(f, "S01", "S02");
            var gv = F<GridView>(f, "gv_Detail");
            Ui.Run(() =>
            {
                // Both lines name group B200, so the save has a duplicate to merge.
                PickGroup(gv, 0, "B200"); gv.SetRowCellValue(0, "NewPrice", 219m);
                ((FormBase)f).ToolBar.Items["Add"].PerformClick();
                PickGroup(gv, 1, "B200"); gv.SetRowCellValue(1, "NewPrice", 219m);
            });
            Assert.Contains("的商品重复,系统将自动合并", Save(f));
            int id = SheetID(f);
            // After the merge only one group detail row is stored.
            Assert.Equal(1, Convert.ToInt32(Value("select count(*) from BST_PriceChangeGoodsGroupDetail where SheetID = " + id)));
            Press(f, "btn_OK", DialogResult.OK);
            Assert.Equal(1, Convert.ToInt32(Value("select StatusID from BST_PriceChangeGoodsGroupSheet where SheetID = " + id)));
            // A group price reaches goods codes of that group in each picked store: B2000128 in
            // store 1 and B2000130 in store 2 both read 219.
            Assert.Equal(219m, Price("B2000128", 1));
            Assert.Equal(219m, Price("B2000130", 2));
            // GCodeIDs 7 and 8 are set to 199, the price the 20195 test expects to see as
            // OldPrice.
            Sql("update FGT_GoodsCode_StoPrice set Price = 199 where GCodeID in (7, 8)");
            Ui.Run(() => f.Close());
        }
    
        [Fact]
        public void Sheet20195ChangesGroupPricesOfItsWarehouses()
        {
            Form f = Open("20195");
            PickStores(f, "S01", "S02");
            var gv = F<GridView>(f, "gv_Detail");
            // `Enter` is used rather than `Type` because this form's HelpCode lookup runs only
            // when Enter is pressed in the editor.
            Ui.Run(() => { Enter(gv, 0, "HelpCode", "B200"); gv.SetRowCellValue(0, "NewPrice", 239m); gv.SetRowCellValue(0, "NewVipPrice", 209m); });
            // The group lookup fills OldPrice from the current store price, 199 here.
            Assert.Equal(199m, Ui.Run(() => Convert.ToDecimal(gv.GetRowCellValue(0, "OldPrice"))));
            Assert.Equal("", Save(f));
            int id = SheetID(f);
            // The saved line said 239; changing it to 229 before posting checks that the post uses
            // the grid's current value, not the saved one.
            Ui.Run(() => gv.SetRowCellValue(0, "NewPrice", 229m)); // edited after the save: the post sees it
            Assert.Equal("您确定要单据过帐吗？", Press(f, "btn_OK", DialogResult.OK));
            Assert.Equal(1, Convert.ToInt32(Value("select StatusID from BST_PriceChangeGoodsGroupSheet where SheetID = " + id)));
            // Store 2's price for B2000128 shows 229, the edited value.
            Assert.Equal(229m, Price("B2000128", 2));
            // The VIP price reaches store 1 as well, since both stores were picked.
            Assert.Equal(209m, Convert.ToDecimal(Value("select VIPPrice from FGT_GoodsCode_StoPrice where GCodeID = 8 and StoID = 1")));
            // Resets retail and VIP prices of both goods codes for later tests.
            Sql("update FGT_GoodsCode_StoPrice set Price = 199, VIPPrice = 179 where GCodeID in (7, 8)");
            Ui.Run(() => f.Close());
        }
    
        [Fact]
        public void Sheet20075BinFillsOtherLinesAndPosts()
        {
            Form f = Open("20075");
            var gv = F<GridView>(f, "gv_Detail");
            // With no warehouse set, the confirmation and the error both show, and the returned
            // text joins them with a newline.
            Assert.Equal("您确定要单据过帐吗？\n仓库不能为空", Press(f, "btn_OK", DialogResult.OK));
            Ui.Run(() =>
            {
                var sto = F<TextEdit>(f, "txt_StoName"); sto.Text = "S02";
                // Return in the warehouse box runs its lookup of S02.
                Return(sto);
                Enter(gv, 0, "HelpCode", "A100"); gv.CloseEditor();
                ((FormBase)f).ToolBar.Items["Add"].PerformClick();
                Enter(gv, 1, "HelpCode", "B200"); gv.CloseEditor();
                // Setting the bin on row 0 after both lines exist checks that the bin is copied to
                // the other line.
                Enter(gv, 0, "DomainName", "B区01货架"); gv.CloseEditor();
            });
            Assert.Equal("B区01货架", Ui.Run(() => gv.GetRowCellValue(1, "DomainName")));
            Assert.Equal("您确定要单据过帐吗？", Press(f, "btn_OK", DialogResult.OK)); // never saved: saved, then posted
            int id = SheetID(f);
            Assert.Equal(1, Convert.ToInt32(Value("select StatusID from BST_GoodsDomainSheet where SheetID = " + id)));
            // Two rows, one per group line, show that both lines were stored in warehouse 3 of
            // store 2.
            Assert.Equal(2, Convert.ToInt32(Value("select count(*) from WarehouseGoodsGroup where StoID = 2 and WarehouseID = 3")));
            // Removes store 2's bin rows so reruns start without them.
            Sql("delete from WarehouseGoodsGroup where StoID = 2");
            Ui.Run(() => f.Close());
        }

        // A100's bin in S01 before the post (A区01货架, seed) is the posted line's 原货位, and undoing the post puts it back
        [Fact]
        public void Sheet20075PostKeepsOldBin()
        {
            Form f = Open("20075");
            var gv = F<GridView>(f, "gv_Detail");
            try
            {
                Ui.Run(() =>
                {
                    var sto = F<TextEdit>(f, "txt_StoName"); sto.Text = "S01";
                    Return(sto);
                    Enter(gv, 0, "HelpCode", "A100"); gv.CloseEditor();
                    Enter(gv, 0, "DomainName", "A区02货架"); gv.CloseEditor();
                });
                Assert.Equal("您确定要单据过帐吗？", Press(f, "btn_OK", DialogResult.OK));
                // OldDomainName on the line after the post shows the bin the goods had in S01
                // before this sheet.
                Assert.Equal("A区01货架", Ui.Run(() => gv.GetRowCellValue(0, "OldDomainName")));
                // The status is changed directly in the table, and the next assertion expects
                // warehouse 1 to be back for group 1 in store 1 after that change alone.
                Sql("update BST_GoodsDomainSheet set StatusID = 5 where SheetID = " + SheetID(f));
                Assert.Equal(1, Convert.ToInt32(Value("select WarehouseID from WarehouseGoodsGroup where StoID = 1 and GoodsGroupID = 1")));
            }
            finally { Sql("replace into WarehouseGoodsGroup (StoID, GoodsGroupID, WarehouseID, EditerID, EditDateTime) values (1, 1, 1, 1, '2026-12-01 10:00:00')"); }
            // The form is closed only after the bin row has been restored.
            Ui.Run(() => f.Close());
        }

        // The 新货位 lookup of an S01 sheet does not find S02's B区01货架
        [Fact]
        public void Sheet20075BinLookupListsSheetWarehouseBinsOnly()
        {
            Form f = Open("20075");
            var gv = F<GridView>(f, "gv_Detail");
            // The lookup's not-found message is returned as the message-box text; the form is left
            // open.
            Assert.Equal("没有找到符合条件的数据！", Ui.AnswerMessageBoxes(() =>
            {
                var sto = F<TextEdit>(f, "txt_StoName"); sto.Text = "S01";
                Return(sto);
                Enter(gv, 0, "DomainName", "B区01货架"); gv.CloseEditor();
            }));
        }
    }
}
