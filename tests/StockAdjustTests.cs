/*
 * Drives sheet 20100 through its form as a user would and checks the database after each step.
 * NewSheet opens a sheet and fills in its type and warehouse, and lines come from a scan or from
 * typing into the detail grid. The toolbar Save stores the sheet, btn_ok posts it and btn_UndoOK
 * reverses the post. Balances are read from BP_JXC_New by GCodeID and StoID, so each test states
 * the stock before and after. The tracking test follows the saved sheet into its tracking list and
 * back into a fresh sheet form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClientSys;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using HX.PublicModule;
using Tests.Infrastructure;
using Xunit;
using static Tests.Infrastructure.Forms;

namespace Tests
{
    /// <summary>Sheet 20100 (stock quantity adjustment) and its tracking (P001.M150.F001).</summary>
    public class StockAdjustTests
    {
        // A new 20100 sheet opened from the menu, with adjustment type 盘盈入库 and the warehouse (S01 unless given) typed into its lookup.
        static FormBase NewSheet(string warehouse = "S01")
        {
            FormBase f = Open("20100");
            return Ui.Run(() =>
            {
                var type = F<LookUpEdit>(f, "lue_InType");
                type.EditValue = 11; type.DoValidate();
                var sto = F<PopupContainerEdit>(f, "pceb_Storage");
                // IsModified is set so that DoValidate handles the code as a user edit and the
                // form looks the warehouse up.
                sto.EditValue = warehouse; sto.IsModified = true; sto.DoValidate();
                return f;
            });
        }

        /// <summary>
        /// Returns the text of any message box raised by the scan, or an empty string when none
        /// appears.
        /// </summary>
        static string Scan(FormBase f, string barcode, string quantity)
        {
            return Ui.AnswerMessageBoxes(() => Forms.Scan(f, barcode, quantity));
        }

        static void Func(FormBase f, string button)
        {
            // The function popup is opened before the named button is clicked, as a user would.
            F<PopupContainerEdit>(f, "btn_Func").ShowPopup();
            F<SimpleButton>(f, button).PerformClick();
        }

        [Fact]
        public void ScannedLineSavesPostsAndRaisesStock()
        {
            FormBase f = NewSheet();
            Assert.Equal("", Scan(f, "6901000000012", "3"));
            DataRow line = Ui.Run(() => f.ds.Tables["BST_StockAdjustDetail"].Rows.Cast<DataRow>().Single(r => r.RowState != DataRowState.Deleted));
            Assert.Equal("A10001M", line["GCodeCode"]);
            // CurrQuantity shows the 20 on hand before the adjustment; Quantity is the scanned 3.
            Assert.Equal(20m, Convert.ToDecimal(line["CurrQuantity"]));
            Assert.Equal(3m, Convert.ToDecimal(line["Quantity"]));
            Assert.Equal("", Ui.AnswerMessageBoxes(() => f.ToolBar.Items["Save"].PerformClick()));
            int id = Ui.Run(() => Convert.ToInt32(f.ds.Tables["BST_StockAdjustSheet"].Rows[0]["SheetID"]));
            Assert.Equal(1L, Convert.ToInt64(Value("select count(*) from BST_StockAdjustDetail where Quantity=3 and GCodeID=2 and SheetID=" + id)));
            // 120 for 3 units gives 40 per unit.
            Assert.Equal(120m, Value("select Amount from BST_StockAdjustSheet where SheetID=" + id));
            Assert.Equal("您确认单据过帐吗?", Ui.AnswerMessageBoxes(() => F<SimpleButton>(f, "btn_ok").PerformClick()));
            Assert.Equal(1, Value("select StatusID from BST_StockAdjustSheet where SheetID=" + id));
            // Posting adds the line to the balance: 20 + 3 = 23. The undo below returns it to 20
            // and StatusID to 0.
            Assert.Equal(23m, Value("select BalQuantity from BP_JXC_New where GCodeID=2 and StoID=1"));
            Ui.AnswerMessageBoxes(() => F<SimpleButton>(f, "btn_UndoOK").PerformClick());
            Assert.Equal(0, Value("select StatusID from BST_StockAdjustSheet where SheetID=" + id));
            Assert.Equal(20m, Value("select BalQuantity from BP_JXC_New where GCodeID=2 and StoID=1"));
        }

        [Fact]
        public void LineTypedInCodeCellPostsIntoSheetWarehouse()
        {
            FormBase f = NewSheet("S02");
            Ui.AnswerMessageBoxes(() =>
            {
                GridView gv = F<GridView>(f, "gv_Detail");
                Type(gv, 0, "GCodeCode", "A10001M");
                Type(gv, 0, "Quantity", "4");
                f.ToolBar.Items["Save"].PerformClick();
                F<SimpleButton>(f, "btn_ok").PerformClick();
            });
            // Only StoID 2, the sheet's warehouse S02, changed: 4 before plus 4 posted gives 8,
            // while StoID 1 keeps 20.
            Assert.Equal("1:20.0000,2:8.0000", Value("select group_concat(concat(StoID,':',BalQuantity) order by StoID) from BP_JXC_New where GCodeID=2 and StoID in (1,2)"));
            Ui.AnswerMessageBoxes(() => F<SimpleButton>(f, "btn_UndoOK").PerformClick());
            Assert.Equal(4m, Value("select BalQuantity from BP_JXC_New where GCodeID=2 and StoID=2"));
        }

        [Fact]
        public void UnknownBarcodeShowsMessage()
        {
            FormBase f = NewSheet();
            Assert.Equal("查询结果不存在", Scan(f, "6909999999999", "1"));
            // An unknown barcode still leaves a line, marked with GCodeID -1.
            Assert.Equal(1, Ui.Run(() => f.ds.Tables["BST_StockAdjustDetail"].Select("GCodeID=-1").Length));
        }

        [Fact]
        public void TrackingListsRelatedDocumentsAndOpensTheSheet()
        {
            FormBase f = NewSheet();
            Scan(f, "6901000000011", "2");
            Ui.AnswerMessageBoxes(() => f.ToolBar.Items["Save"].PerformClick());
            int id = Ui.Run(() => Convert.ToInt32(f.ds.Tables["BST_StockAdjustSheet"].Rows[0]["SheetID"]));
            Form t = Ui.Run(() => { Func(f, "btn_Tracking"); return User.ParentForm.ActiveMdiChild; });
            Assert.Equal("P001.M150.F001", t.GetType().FullName);
            DataTable dt = F<DataTable>(t, "dt");
            // The saved sheet comes first, followed by the two related documents 25010 and 35010.
            Assert.Equal(new[] { "20100:" + id, "25010:1", "35010:2" }, dt.Rows.Cast<DataRow>().Select(r => r["SheetTypeID"] + ":" + r["SheetID"]));
            Assert.Equal("20261101010001", dt.Rows[1]["SheetCode"]);
            Form opened = Ui.Run(() =>
            {
                GridView gv = F<GridView>(t, "gv_excel");
                gv.FocusedRowHandle = 0;
                // The button column is looked up by name, with the form's colSheetBtn field as the
                // fallback when the name is not found.
                gv.FocusedColumn = gv.Columns["SheetBtn"] ?? F<DevExpress.XtraGrid.Columns.GridColumn>(t, "colSheetBtn");
                gv.ShowEditor();
                // Raising OnClick on the in-place editor stands in for a click on the cell button.
                Call(gv.ActiveEditor, "OnClick", EventArgs.Empty);
                return User.ParentForm.ActiveMdiChild;
            });
            Assert.Equal("P020.M100.F001", opened.GetType().FullName);
            Assert.NotSame(f, opened);
            // The new form loads the same SheetID that was saved above.
            Assert.Equal(id, Ui.Run(() => Convert.ToInt32(((FormBase)opened).ds.Tables["BST_StockAdjustSheet"].Rows[0]["SheetID"])));
        }
    }
}
