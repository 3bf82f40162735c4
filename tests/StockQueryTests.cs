/*
 * Exercises the stock query forms 20070, 20050, 20080 and 20085 by filling in their filters,
 * running Search and reading the result grids. TickAndGo opens a form with Sheet, ticks one
 * warehouse on the first tab and returns the goods page. Pick chooses a value in a popup search
 * editor, and Search clicks the toolbar button of the form that holds the control. Each test signs
 * in first, does its UI work inside Ui.Run and closes the form at the end.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using P001.M010;
using Tests.Infrastructure;
using Xunit;
using static Tests.Infrastructure.Forms;

namespace Tests
{
    public class StockQueryTests
    {
        static void Pick(PopupContainerEditSearchBase e, string condition)
        {
            // GetData runs between ShowPopup and ClosePopup, with a filter condition that selects
            // the row to pick.
            e.ShowPopup();
            ((PopupContainerControlBase)e.Properties.PopupControl).GetData(condition);
            e.ClosePopup();
        }

        static void Key(Control c, Keys key, char ch)
        {
            // Key events go to the editor's first child, its inner text box, when it has one, and
            // otherwise to the control itself. KeyDown precedes KeyPress, as in a real keystroke.
            Control box = c.Controls.Count > 0 ? c.Controls[0] : c;
            Call(box, "OnKeyDown", new KeyEventArgs(key));
            Call(box, "OnKeyPress", new KeyPressEventArgs(ch));
        }

        // Opens a query with warehouse and goods pages (as the menu does), ticks one warehouse and returns the goods page.
        static Control TickAndGo(string code, string sto, string tick)
        {
            Form f = Sheet(code);
            var tab = F<DevExpress.XtraTab.XtraTabControl>(f, "xtraTabControl");
            GridView gvSto = F<GridView>(tab.TabPages[0].Controls[0], "gvSto");
            // Every row whose StoCode matches gets the tick column set. The column name is passed
            // in because the forms differ: IsSelect here, IsSelected for 20085.
            for (int i = 0; i < gvSto.RowCount; i++)
                if ((string)gvSto.GetRowCellValue(i, "StoCode") == sto) gvSto.SetRowCellValue(i, tick, true);
            tab.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)tab.TabPages[1];
            // The goods page's first control is the one in which the tests look up fields by name.
            return tab.TabPages[1].Controls[0];
        }

        static void Search(Control c) { ((HX.PublicModule.FormBase)c.FindForm()).ToolBar.Items["Search"].PerformClick(); }

        static Control SearchBrand(string code, string sto)
        {
            Control c = TickAndGo(code, sto, "IsSelect");
            Pick(F<PopupContainerEditSearchBase>(c, "pceb_Brand"), "Code='B01'");
            Search(c);
            return c;
        }

        [Fact]
        public void CostQueryListsBrandGoodsAndTheirWarehouses()
        {
            Session.SignIn();
            Ui.Run(() =>
            {
                Control c = SearchBrand("20070", "S02");
                GridView gv = F<GridView>(c, "gvTotal"), gvSto = F<GridView>(c, "gvSto");
                // Brand B01 with S02 ticked yields four goods rows.
                Assert.Equal(4, gv.RowCount);
                Assert.Equal(4m, gvSto.GetRowCellValue(0, "BalQuantity")); // first row A10001M, focused by the search
                gv.FocusedRowHandle = 1;
                Assert.Equal("A10001S", gv.GetFocusedRowCellValue("GCodeCode"));
                Assert.Equal(3m, gv.GetFocusedRowCellValue("BalQuantity"));
                // 123 over 3 units is 41 per unit.
                Assert.Equal(123m, gv.GetFocusedRowCellValue("BalAmount"));
                Assert.Equal(285m, gv.GetFocusedRowCellValue("Price_e"));
                // gvSto follows the focused row of gvTotal and lists only the ticked warehouse S02
                // for that goods code.
                Assert.Equal(1, gvSto.RowCount);
                Assert.Equal("S02", gvSto.GetRowCellValue(0, "StoCode"));
                Assert.Equal(3m, gvSto.GetRowCellValue(0, "BalQuantity"));
                gv.FocusedRowHandle = 3;
                Assert.Equal(5m, gvSto.GetRowCellValue(0, "BalQuantity"));
                // For row 3 in S02, 405 over 5 units is 81 per unit.
                Assert.Equal(405m, gvSto.GetRowCellValue(0, "BalAmount"));
                c.FindForm().Close();
            });
        }

        [Fact]
        public void CostQueryBarcodeWithEnterBecomesGoodsCode()
        {
            Session.SignIn();
            Ui.Run(() =>
            {
                Control c = TickAndGo("20070", "S01", "IsSelect");
                TextEdit bar = F<TextEdit>(c, "txtBarCode");
                bar.Text = "6901000000012";
                // Enter in the barcode box replaces the barcode with its goods code and searches.
                // This gives the single A10001M row with 20 on hand in S01.
                Key(bar, Keys.Return, '\r');
                Assert.Equal("A10001M", bar.Text);
                GridView gv = F<GridView>(c, "gvTotal");
                Assert.Equal(1, gv.RowCount);
                Assert.Equal(20m, gv.GetRowCellValue(0, "BalQuantity"));
                c.FindForm().Close();
            });
        }

        [Fact]
        public void QuantityQueryGivesQuantitiesPerWarehouse()
        {
            Session.SignIn();
            Ui.Run(() =>
            {
                Control c = SearchBrand("20050", "S01");
                GridView gv = F<GridView>(c, "gvTotal"), gvSto = F<GridView>(c, "gvSto");
                // Single fails the test if A10001M appears in no row or in more than one.
                gv.FocusedRowHandle = Enumerable.Range(0, gv.RowCount).Single(i => (string)gv.GetRowCellValue(i, "GCodeCode") == "A10001M");
                Assert.Equal(1, gvSto.RowCount);
                Assert.Equal("S01", gvSto.GetRowCellValue(0, "StoCode"));
                Assert.Equal(20m, gvSto.GetRowCellValue(0, "BalQuantity"));
                Assert.Equal(18m, gvSto.GetRowCellValue(0, "Quantity"));
                c.FindForm().Close();
            });
        }

        [Fact]
        public void ReceiveIssueBalanceNeedsWarehouseAndBalances()
        {
            Session.SignIn();
            Form f = Ui.Run(() => Sheet("20080"));
            // Without a warehouse, Search stops with a message, which is returned here as the box
            // text.
            Assert.Equal("请先选择仓库", Ui.AnswerMessageBoxes(() => Search(f)));
            Ui.Run(() =>
            {
                Pick(F<PopupContainerEditSearchBase>(f, "pceb_Sto"), "StoCode='S01'");
                var begin = F<DateEdit>(f, "deBegin"); // a click in the text places the caret, the typed date lands
                Call(begin.Controls[0], "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.False(begin.IsPopupOpen);
                // The date is typed into the inner text box rather than set through EditValue, so
                // the form sees a typed value.
                begin.Controls[0].Text = "2026-11-10";
                F<DateEdit>(f, "deEnd").EditValue = new DateTime(2026, 11, 30);
                F<TextEdit>(f, "txtBarCode").Text = "A10001S";
                Search(f);
                GridView gv = F<GridView>(f, "gvTotal");
                Assert.Equal(1, gv.RowCount);
                Func<string, decimal> v = n => Convert.ToDecimal(gv.GetRowCellValue(0, n));
                // Begin 12, nothing received, 2 issued: 12 + 0 - 2 = 10.
                Assert.Equal(new[] { 12m, 0m, 2m, 10m }, new[] { v("BeginQuantity"), v("InQuantity"), v("OutQuantity"), v("EndQuantity") });
                // The amounts follow the same identity as the quantities, end = begin + in - out.
                Assert.Equal(v("EndAmount"), v("BeginAmount") + v("InAmount") - v("OutAmount"));
                f.Close();
            });
        }

        [Fact]
        public void ReservationQueryListsTickedWarehouseReservation()
        {
            Session.SignIn();
            Ui.Run(() =>
            {
                Control c = TickAndGo("20085", "S01", "IsSelected");
                Search(c);
                GridView gv = F<GridView>(c, "gv");
                Assert.Equal(1, gv.RowCount);
                Assert.Equal("20261201010001", gv.GetRowCellValue(0, "SheetCode"));
                Assert.Equal("A10001", gv.GetRowCellValue(0, "GoodsCode"));
                Assert.Equal(2m, gv.GetRowCellValue(0, "Quantity"));
                c.FindForm().Close();
            });
        }
    }
}
