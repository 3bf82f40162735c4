/*
 * Tests that drive the cost-adjustment sheets end to end. Each test opens a sheet with Open, then
 * works its controls by field name through the Forms helpers, with message boxes answered by
 * Ui.AnswerMessageBoxes, which returns their texts so a test can assert on them. Results are read
 * from the form's DataSet tables inside Ui.Run and from the database through Value; some tests
 * seed rows with Sql first. MultiStoreSheet builds the 20130 sheet the last four tests share,
 * ticking the warehouses either before or after the line is filled.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ClientSys;
using HX.PublicModule;
using Tests.Infrastructure;
using Xunit;
using static Tests.Infrastructure.Forms;

namespace Tests
{
    /// <summary>Sheets 20030 (cost adjustment), 20031 (its list), 20035 (bins) and 20130 (cost adjustment, several warehouses).</summary>
    public class CostAdjustTests
    {
        [Fact]
        public void CostSheetSavesPostsAndSetsBalancePrice()
        {
            FormBase f = Open("20030");
            // The empty string asserts that typing the line and saving raised no message box at
            // all.
            Assert.Equal("", Ui.AnswerMessageBoxes(() =>
            {
                GridView gv = F<GridView>(f, "gv_Detail");
                Type(gv, 0, "GCodeCode", "A10001M");
                // Type closes the editor here, which runs the row's lookups; 45.5 against the
                // stored old price 40 gives the difference 5.5 checked below for both the line and
                // the header.
                Type(gv, 0, "NewPrice", "45.5");
                f.ToolBar.Items["Save"].PerformClick();
            }));
            // After Save the header row holds the SheetID the database gave; it keys every query
            // that follows.
            int id = Ui.Run(() => Convert.ToInt32(f.ds.Tables["BST_CostAdjustSheet"].Rows[0]["SheetID"]));
            Assert.Equal(40m, Value("select OldPrice from BST_CostAdjustDetail where SheetID=" + id));
            // 成本差异 (new less old cost) of the line and the header total
            Assert.Equal("5.5000:5.5000", Value("select concat(h.DiffPrice, ':', d.DiffPrice) from BST_CostAdjustSheet h join BST_CostAdjustDetail d on d.SheetID = h.SheetID where h.SheetID = " + id));
            // btn_OK posts the sheet (StatusID 1, the balance price of GCodeID 2 in StoID 1
            // becomes 45.5) and btn_UndoOK reverses both (StatusID 0, price back to 40).
            Ui.AnswerMessageBoxes(() => Click(f, "btn_OK"));
            Assert.Equal(1, Value("select StatusID from BST_CostAdjustSheet where SheetID=" + id));
            Assert.Equal(45.5m, Value("select BalPrice from BP_JXC_New where GCodeID=2 and StoID=1"));
            Ui.AnswerMessageBoxes(() => Click(f, "btn_UndoOK"));
            Assert.Equal(0, Value("select StatusID from BST_CostAdjustSheet where SheetID=" + id));
            Assert.Equal(40m, Value("select BalPrice from BP_JXC_New where GCodeID=2 and StoID=1"));
        }

        [Fact]
        public void CostLineTypedCodeThenF9PickFillsLine()
        {
            FormBase f = Open("20030");
            // The texts of every message box raised during the whole sequence must equal this one
            // message.
            Assert.Equal("查询结果不存在！", Ui.AnswerMessageBoxes(() =>
            {
                GridView gv = F<GridView>(f, "gv_Detail");
                // close false leaves the in-place editor open so the F9 below reaches it.
                Type(gv, 0, "GCodeCode", "", false);
                // Call reaches the protected OnKeyDown through reflection.
                Call(gv.ActiveEditor, "OnKeyDown", new KeyEventArgs(Keys.F9)); // the search form, closed, is shown again below
                // Child takes the last MDI child of that type, which is the search form F9 opened.
                var s = Child<P001.M030.F001>();
                Click(s, "btn_Cancel");
                // The second search starts from the partial code A10002; the row then picked in
                // the search form is A10002M.
                Type(gv, 0, "GCodeCode", "A10002", false);
                Call(gv.ActiveEditor, "OnKeyDown", new KeyEventArgs(Keys.F9));
                var bs = F<BindingSource>(s, "bsGoodsCode");
                // Find gives the index of the row with that code, and Position selects it before
                // OK.
                bs.Position = bs.Find("GCodeCode", "A10002M");
                Click(s, "btn_OK");
            }));
            DataRow line = Ui.Run(() => f.ds.Tables["BST_CostAdjustDetail"].Rows[0]);
            // GCodeID 5 and StoID 1 come from the picked row, not from typing.
            Assert.Equal(new object[] { 5, "A10002M", 1 }, new[] { line["GCodeID"], line["GCodeCode"], line["StoID"] });
        }

        // 取消 hides the search form; F9 shows it again on top of the sheet (Mono made it active but left it under the sheet).
        [Fact]
        public void CostLineSearchShownAgainIsInFront()
        {
            FormBase f = Open("20030");
            Ui.Run(() =>
            {
                GridView gv = F<GridView>(f, "gv_Detail");
                Type(gv, 0, "GCodeCode", "", false);
                Call(gv.ActiveEditor, "OnKeyDown", new KeyEventArgs(Keys.F9));
                var s = Child<P001.M030.F001>();
                Click(s, "btn_Cancel");
                // The second F9 reuses the search form the first one opened and 取消 hid.
                Type(gv, 0, "GCodeCode", "", false);
                Call(gv.ActiveEditor, "OnKeyDown", new KeyEventArgs(Keys.F9));
                // DoEvents lets the show and activation messages run before the order of the MDI
                // children is checked.
                Application.DoEvents();
                Assert.Same(s, Ui.TopMdiChild(User.ParentForm));
            });
        }

        [Fact]
        public void CostSheetPopupClosesWhenItsButtonOpensDialog()
        {
            FormBase f = Open("20030");
            Assert.False(Ui.Run(() =>
            {
                // Click drops down btn_Send's popup first, then presses btn_SendFromCase inside
                // it.
                Click(f, "btn_SendFromCase", "btn_Send"); // opens 1070
                Application.DoEvents();
                // false means the popup closed when its button opened the dialog.
                return F<DevExpress.XtraEditors.PopupBaseEdit>(f, "btn_Send").IsPopupOpen;
            }));
        }

        [Fact]
        public void CostSheetWithoutLinesCannotPost()
        {
            FormBase f = Open("20030");
            // Delete then OK on a sheet with no lines; the refusal message comes up and the
            // SheetID stays -1, the value an unsaved header keeps.
            string msg = Ui.AnswerMessageBoxes(() => { f.ToolBar.Items["Delete"].PerformClick(); Click(f, "btn_OK"); });
            Assert.Contains("单据明细条目不能为空", msg);
            Assert.Equal(-1, Ui.Run(() => f.ds.Tables["BST_CostAdjustSheet"].Rows[0]["SheetID"]));
        }

        [Fact]
        public void CostSheetImportsFile()
        {
            // A header row then two lines, giving goods code, size, new cost and warehouse name.
            string file = Xlsx(new[] { "款号", "尺码", "新成本", "仓库" }, new[] { "A10001", "L", "42", "总仓" }, new[] { "B20001", "30", "85", "门店仓" });
            FormBase f = Open("20030");
            // offeredMapping true keeps the mapping the import form offers instead of mapping each
            // column to itself.
            Assert.Equal("导入成功", ImportFromCase(f, file, offeredMapping: true)); // a file in the template's order: 1070's own mapping fits
            // Sorting by ShowOrder puts the lines in file order, so lines[0] is the A10001 row and
            // lines[1] the B20001 row.
            DataRow[] lines = Ui.Run(() => f.ds.Tables["BST_CostAdjustDetail"].Select("", "ShowOrder"));
            Assert.Equal(2, lines.Length);
            // A10001 in size L resolves to GCodeID 3, and 总仓 to StoID 1.
            Assert.Equal(new object[] { 3, 1, 42m }, new[] { lines[0]["GCodeID"], lines[0]["StoID"], lines[0]["NewPrice"] });
            Assert.Equal(new object[] { 8, 2, 85m }, new[] { lines[1]["GCodeID"], lines[1]["StoID"], lines[1]["NewPrice"] });
        }

        // The list opens the posted C9031 in 20030; 下条 leaves it without a question; leaving the edited C9032: 取消 stays, 否 moves on unsaved.
        [Fact]
        public void CostSheetListFindsAndOpensSheet()
        {
            // Two sheets: 9031 posted (StatusID 1) and 9032 open (StatusID 0), both with
            // DefaultStoID 2.
            Sql("insert into BST_CostAdjustSheet (SheetID, SheetCode, SheetDate, MakerID, SheetLocID, StatusID, DefaultStoID) values (9031, 'C9031', curdate(), 1, 1, 1, 2), (9032, 'C9032', curdate(), 1, 1, 0, 2)");
            // Each has one line for GCodeID 7 in StoID 2; 9032's new price is 90.
            Sql("insert into BST_CostAdjustDetail (SheetID, DetailID, GCodeID, StoID, ShowOrder, OldPrice, NewPrice) values (9031, 1, 7, 2, 1, 81, 85), (9032, 1, 7, 2, 1, 81, 90)");
            FormBase f = Open("20031");
            FormBase sheet = Ui.Run(() =>
            {
                // C903 matches both codes; the assertion below shows the list puts C9032 first.
                F<Control>(f, "txtSheetID").Text = "C903";
                f.ToolBar.Items["Search"].PerformClick();
                Assert.Equal("C9032,C9031", string.Join(",", f.ds.Tables["BST_CostAdjustSheet"].Rows.Cast<DataRow>().Select(r => r["SheetCode"])));
                // Position 1 is C9031; OK opens it in a new 20030 form, found as the last open
                // form of that type.
                F<BindingSource>(f, "bsMain").Position = 1;
                Click(f, "btn_OK");
                return (FormBase)Application.OpenForms.Cast<Form>().Last(x => x is P020.M030.F001);
            });
            // at reads the SheetID of the header the opened sheet is on.
            Func<object> at = () => ((DataRowView)F<BindingSource>(sheet, "bsMain").Current)["SheetID"];
            // Previous from the posted C9031 moves to C9032 with no question.
            Assert.Equal("", Ui.AnswerMessageBoxes(() => sheet.ToolBar.Items["Previous"].PerformClick()));
            DataRow line = Ui.Run(() => sheet.ds.Tables["BST_CostAdjustDetail"].Select("SheetID=9032").Single());
            Assert.Equal(new object[] { 9032, 7, "B2000128", 90m }, new[] { Ui.Run(at), line["GCodeID"], line["GCodeCode"], line["NewPrice"] });
            var stops = new object[2];
            // Changing the line marks the sheet as edited, so Next asks; Cancel keeps 9032
            // current.
            Assert.Equal("单据已修改，是否保存？", Ui.AnswerMessageBoxes(() => { line["NewPrice"] = 95m; sheet.ToolBar.Items["Next"].PerformClick(); stops[0] = at(); }, DialogResult.Cancel));
            // No moves on to 9031 without saving, so the database still holds 90.
            Assert.Equal("单据已修改，是否保存？", Ui.AnswerMessageBoxes(() => { sheet.ToolBar.Items["Next"].PerformClick(); stops[1] = at(); }, DialogResult.No));
            Assert.Equal(new object[] { 9032, 9031, 90m }, new[] { stops[0], stops[1], Value("select NewPrice from BST_CostAdjustDetail where SheetID=9032") });
        }

        // 20030 saves DefaultStoID -1: the list finds a sheet by the warehouse of its line.
        [Fact]
        public void CostSheetListFindsSheetByLineWarehouse()
        {
            // The header's DefaultStoID is -1 and the line's StoID is 1, so S01 can only match
            // through the line.
            Sql("insert into BST_CostAdjustSheet (SheetID, SheetCode, SheetDate, MakerID, SheetLocID, StatusID, DefaultStoID) values (9135, 'C9135', curdate(), 1, 1, 0, -1)");
            Sql("insert into BST_CostAdjustDetail (SheetID, DetailID, GCodeID, StoID, ShowOrder, OldPrice, NewPrice) values (9135, 1, 2, 1, 1, 40, 45)");
            FormBase f = Open("20031");
            // PickPopup drops down the warehouse editor, searches S01 and confirms the first row
            // found.
            Ui.Run(() => { PickPopup(f, "pceb_SendStorage", "S01"); f.ToolBar.Items["Search"].PerformClick(); });
            Assert.Contains("C9135", Ui.Run(() => f.ds.Tables["BST_CostAdjustSheet"].Rows.Cast<DataRow>().Select(r => r["SheetCode"].ToString()).ToList()));
        }

        [Fact]
        public void BinSheetListsGoodsGroupStoresAndStoresPickedBin()
        {
            FormBase f = Open("20035");
            var gg = F<SelectEdit>(f, "txt_GoodGroup");
            // Searching with an empty goods group is refused with this message.
            Assert.Equal("请输入您需要查询的商品组！", Ui.AnswerMessageBoxes(() => F<Button>(f, "btn_Search").PerformClick()));
            // finally deletes the row this test stores, so the table ends as it began.
            try
            {
                Assert.Equal("", Ui.AnswerMessageBoxes(() =>
                {
                    gg.Text = "A100";
                    // Enter in the group box makes it take the typed group.
                    Return(gg);
                    F<Button>(f, "btn_Search").PerformClick();
                    DataTable t = f.ds.Tables["WarehouseGoodsGroup"];
                    // stoID:WarehouseID pairs; StoID 1 already has bin 1 for this group, StoID 2
                    // has none (0).
                    Assert.Equal("1:1,2:0", string.Join(",", t.Select("", "stoID").Select(r => r["stoID"] + ":" + r["WarehouseID"])));
                    GridView gv = F<GridView>(f, "gv");
                    gv.GridControl.Focus();
                    // Focus the StoID 2 row and its WarehouseName column; Enter in the grid then
                    // stores the picked bin, 3.
                    gv.FocusedRowHandle = F<BindingSource>(f, "bsDetail").Find("stoID", 2);
                    gv.FocusedColumn = gv.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().First(c => c.FieldName == "WarehouseName");
                    Return(gv, "RaiseKeyDown");
                }));
                Assert.Equal(3, Value("select WarehouseID from WarehouseGoodsGroup where StoID=2 and GoodsGroupID=1"));
            }
            finally { Sql("delete from WarehouseGoodsGroup where StoID=2 and GoodsGroupID=1"); }
        }
    
        // A 20130 sheet with the warehouses S01 and S02 ticked in the warehouse popup and one line: goods A100, colour (help code) as given, new cost 55.
        static FormBase MultiStoreSheet(string colour, bool storesFirst = true)
        {
            FormBase f = Open("20130");
            Ui.Run(() =>
            {
                // Drops down popup_Pos, ticks StoID 1 and 2 in FOT_Storage and confirms with
                // btnOK; storesFirst chooses whether this runs before or after the line.
                Action stores = () =>
                {
                    F<DevExpress.XtraEditors.PopupBaseEdit>(f, "popup_Pos").ShowPopup();
                    foreach (DataRow r in f.ds.Tables["FOT_Storage"].Select("StoID in (1, 2)")) r["IsSelected"] = true;
                    F<Button>(f, "btnOK").PerformClick();
                };
                if (storesFirst) stores();
                GridView gv = F<GridView>(f, "gv_Detail");
                // A row is added only when the grid has none.
                if (gv.RowCount == 0) f.ToolBar.Items["Add"].PerformClick();
                foreach (var cell in new[] { new[] { "HelpCode", "A100" }, new[] { "ColorHelpCode", colour } })
                {
                    // A null colour leaves that cell empty, so the line is incomplete for the
                    // refusal test.
                    if (cell[1] == null) continue;
                    Type(gv, 0, cell[0], cell[1], false);
                    // Enter through the grid's RaiseKeyDown runs the lookup for each typed cell.
                    Return(gv, "RaiseKeyDown");
                }
                Type(gv, 0, "NewBalPrice", "55");
                if (!storesFirst) stores();
            });
            return f;
        }

        [Fact]
        public void MultiStoreCostSheetSavesPostsAndUndoes()
        {
            // With GCodeID 3 in StoID 1 at 42, the balances of StoID 1 differ (40, 40, 42), so the
            // checked BalPrice 40.6667 is their mean and the difference 55 − 40.6667 is 14.3333;
            // StoID 2 has 41 and 41.
            Sql("update BP_JXC_New set BalPrice = 42 where GCodeID = 3 and StoID = 1");
            FormBase f = MultiStoreSheet("HS");
            Assert.Equal("", Ui.AnswerMessageBoxes(() => f.ToolBar.Items["Save"].PerformClick()));
            int id = Ui.Run(() => Convert.ToInt32(f.ds.Tables["BST_CostAdjustSizeSheet"].Rows[0]["SheetID"]));
            Assert.Equal("1:40.6667:55.0000:14.3333,2:41.0000:55.0000:14.0000", Value("select group_concat(concat(StoID,':',BalPrice,':',NewBalPrice,':',DiffPrice) order by StoID) from BST_CostAdjustSizeDetail_Sto where SheetID=" + id));
            Ui.AnswerMessageBoxes(() => F<Button>(f, "btn_OK").PerformClick());
            Assert.Equal(1, Value("select StatusID from BST_CostAdjustSizeSheet where SheetID=" + id));
            // After posting, GCodeID 1 has the new cost 55 in both warehouses.
            Assert.Equal("55.0000,55.0000", Value("select group_concat(BalPrice) from BP_JXC_New where GCodeID=1 and StoID in (1,2)"));
            Ui.AnswerMessageBoxes(() => F<Button>(f, "btn_UndoOK").PerformClick());
            // each size (GCodeID:StoID) has its cost before the post again; A10001L in S02, which the post added, is gone
            Assert.Equal("1:1:40.0000,1:2:41.0000,2:1:40.0000,2:2:41.0000,3:1:42.0000", Value("select group_concat(concat(GCodeID,':',StoID,':',BalPrice) order by GCodeID, StoID) from BP_JXC_New where GCodeID in (1,2,3) and StoID in (1,2)"));
            // Puts back the balance changed at the start.
            Sql("update BP_JXC_New set BalPrice = 40 where GCodeID = 3 and StoID = 1");
        }

        // 全选 in the warehouse popup ticks every warehouse listed (OK makes them the sheet's), and unticked, none
        [Fact]
        public void MultiStoreSelectAllTicksEveryListedWarehouse()
        {
            FormBase f = Open("20130");
            // pick drops down the warehouse popup, sets 全选 to all, confirms and returns the
            // sheet's warehouse codes.
            Func<bool, string> pick = all => Ui.Run(() =>
            {
                F<DevExpress.XtraEditors.PopupBaseEdit>(f, "popup_Pos").ShowPopup();
                F<DevExpress.XtraEditors.CheckEdit>(f, "cbPos_All").Checked = all;
                F<Button>(f, "btnOK").PerformClick();
                return string.Join(",", f.ds.Tables["BST_CostAdjustSizeSheet_Sto"].Select().Select(r => r["StoCode"]));
            });
            Assert.Equal("S01,S02,S03", pick(true));
            // Unticking 全选 clears every warehouse, so the sheet keeps none.
            Assert.Equal("", pick(false));
        }

        // Warehouses confirmed after the line is filled become the sheet's; the line's balances stay out of them.
        [Fact]
        public void MultiStoreWarehousesConfirmedAfterLineAreTheSheets()
        {
            FormBase f = MultiStoreSheet("HS", false);
            // Both rows still carry SheetID -1 because the sheet is unsaved.
            Assert.Equal("-1:S01,-1:S02", Ui.Run(() => string.Join(",", f.ds.Tables["BST_CostAdjustSizeSheet_Sto"].Select().Select(r => r["SheetID"] + ":" + r["StoCode"]))));
        }

        [Fact]
        public void MultiStoreCostLineWithoutColourIsRefused()
        {
            FormBase f = MultiStoreSheet(null);
            // A line without a colour is refused on posting and the sheet stays unsaved.
            Assert.Contains("序号为[1]的条目信息不全", Ui.AnswerMessageBoxes(() => F<Button>(f, "btn_OK").PerformClick()));
            Assert.Equal(-1, Ui.Run(() => f.ds.Tables["BST_CostAdjustSizeSheet"].Rows[0]["SheetID"]));
        }
    }
}
