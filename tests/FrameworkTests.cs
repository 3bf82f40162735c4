/*
 * xUnit tests that drive the stock-adjust sheet 20100 through FormBase's toolbar and methods, then
 * check the database with direct queries. OpenSheet builds a sheet with its header filled in, Head
 * reads the current header row, and Count counts a table's rows by SheetID. The tests combine
 * these inside Ui.AnswerMessageBoxes, which answers message boxes with the given result and
 * returns their text, so "" means none appeared. Each test signs in first, as the default user or,
 * for the permission checks, as user1.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraGrid.Views.Grid;
using HX.PublicModule;
using Tests.Infrastructure;
using Xunit;
using static Tests.Infrastructure.Forms;

namespace Tests
{
    /// <summary>The framework's own rules (FormBase.Save/DataSetChange, permissions, SheetManage) through the 20100 sheet.</summary>
    public class FrameworkTests
    {

        // Opens 20100 from the menu and fills the new sheet's header as the user does: type, warehouse code typed in.
        static FormBase OpenSheet()
        {
            FormBase f = Sheet("20100");
            var type = F<DevExpress.XtraEditors.LookUpEdit>(f, "lue_InType");
            // DoValidate commits type 13 as leaving the editor would.
            type.EditValue = 13; type.DoValidate();
            var sto = F<Control>(f, "pceb_Storage");
            ((DevExpress.XtraEditors.BaseEdit)sto).EditValue = "S01";
            ((DevExpress.XtraEditors.BaseEdit)sto).IsModified = true;
            // IsModified marks S01 as typed, and OnValidating, invoked through Call, runs the
            // editor's validation as leaving the field does.
            Call(sto, "OnValidating", new CancelEventArgs());
            return f;
        }

        /// <summary>
        /// The header is whatever row bsMain currently points at; it is null once an unsaved sheet
        /// has been dropped.
        /// </summary>
        static DataRowView Head(FormBase f) { return (DataRowView)F<BindingSource>(f, "bsMain").Current; }

        /// <summary>
        /// Counts the rows of the given table that carry that SheetID with a plain SQL count.
        /// </summary>
        static int Count(string table, int id) { return Convert.ToInt32(Value("select count(*) from " + table + " where SheetID=" + id)); }

        [Fact]
        public void SaveStoresSheetEditsAndRollsBack()
        {
            Session.SignIn();
            FormBase f = null;
            int id = 0, bad = 0, result = 0; string code = null;
            Assert.Equal("", Ui.AnswerMessageBoxes(() =>
            {
                f = OpenSheet();
                Scan(f, "6901000000011", 3);
                Scan(f, "6901000000012", 4);
                f.ToolBar.Items["Save"].PerformClick();
                id = Convert.ToInt32(Head(f)["SheetID"]);
                code = Head(f)["SheetCode"].ToString();
            }));
            // Two scanned lines of 3 and 4 were saved. The result is one header with Quantity 7,
            // two detail rows and events 0,1. The sheet code starts with today's date as yyyyMMdd
            // followed by 01.
            Assert.StartsWith(DateTime.Today.ToString("yyyyMMdd") + "01", code);
            Assert.Equal(code, Value("select SheetCode from BST_StockAdjustSheet where SheetID=" + id));
            Assert.Equal(2, Count("BST_StockAdjustDetail", id));
            Assert.Equal("0,1", Value("select group_concat(ActionID order by ActionID) from BP_SheetEvent where SheetTypeID=20100 and SheetID=" + id));
            Assert.Equal(7m, Value("select Quantity from BST_StockAdjustSheet where SheetID=" + id));

            // An edit and a deleted line (Delete asks first).
            Assert.Equal("您确定删除吗？", Ui.AnswerMessageBoxes(() =>
            {
                var gv = F<GridView>(f, "gv_Detail");
                gv.SetRowCellValue(0, "Quantity", 5m);
                gv.FocusedRowHandle = 1;
                f.ToolBar.Items["Delete"].PerformClick();
                f.ToolBar.Items["Save"].PerformClick();
            }, DialogResult.OK));
            Assert.Equal("5.0000", Value("select group_concat(Quantity) from BST_StockAdjustDetail where SheetID=" + id));
            Assert.Equal(5m, Value("select Quantity from BST_StockAdjustSheet where SheetID=" + id));
            Assert.Equal("0,1,1", Value("select group_concat(ActionID order by ActionID) from BP_SheetEvent where SheetTypeID=20100 and SheetID=" + id));

            // The last line deleted: the sheet, now without lines, is saved and stays current.
            Ui.AnswerMessageBoxes(() =>
            {
                f.ToolBar.Items["Delete"].PerformClick();
                f.ToolBar.Items["Save"].PerformClick();
                // After saving with no lines, the same SheetID is still current, and the header
                // total is stored as 0.
                Assert.Equal(id, Convert.ToInt32(Head(f)["SheetID"]));
            }, DialogResult.OK);
            Assert.Equal(0, Count("BST_StockAdjustDetail", id));
            Assert.Equal(0m, Value("select Quantity from BST_StockAdjustSheet where SheetID=" + id));

            // A new sheet whose line the database refuses (remark too long): nothing of it is stored.
            string msg = Ui.AnswerMessageBoxes(() =>
            {
                f.Dispose();
                f = OpenSheet();
                Scan(f, "6901000000013", 2);
                F<GridView>(f, "gv_Detail").SetRowCellValue(0, "Remark", new string('x', 600));
                // Save(false) is called directly so its result can be checked. It returns 2 when
                // the database refuses the 600-character Remark, and the message names that
                // column.
                result = f.Save(false);
                bad = Convert.ToInt32(Head(f)["SheetID"]);
                f.Dispose();
            });
            Assert.Equal(2, result);
            Assert.Contains("Remark", msg);
            // bad > id shows the refused sheet got an ID of its own. The summed count of 0 shows
            // that its header, lines and events were all rolled back together.
            Assert.True(bad > id);
            Assert.Equal(0, Count("BST_StockAdjustSheet", bad) + Count("BST_StockAdjustDetail", bad) + Convert.ToInt32(Value("select count(*) from BP_SheetEvent where SheetTypeID=20100 and SheetID=" + bad)));
        }

        [Fact]
        public void DataSetChangeAsksBeforeLeaving()
        {
            Session.SignIn();
            FormBase f = null;
            int no = -1, yes = -1, none = -1;
            string msg = Ui.AnswerMessageBoxes(() =>
            {
                f = OpenSheet();
                Scan(f, "6901000000021", 1);
                // Answered No, DataSetChange returns 0 and drops the unsaved sheet, leaving no
                // current header.
                no = f.DataSetChange();
            }, DialogResult.No);
            Assert.Equal("单据已修改，是否保存？", msg);
            Assert.Null(Ui.Run(() => Head(f)));   // 否 drops the unsaved sheet
            // Answered Yes, it returns 1 and saves, so one detail line is stored. Called again on
            // the unchanged sheet, it asks nothing and returns 0.
            Ui.AnswerMessageBoxes(() => { f.Dispose(); f = OpenSheet(); Scan(f, "6901000000021", 1); yes = f.DataSetChange(); }, DialogResult.Yes);
            int id = Ui.Run(() => Convert.ToInt32(Head(f)["SheetID"]));
            Assert.Equal("", Ui.AnswerMessageBoxes(() => { none = f.DataSetChange(); f.Dispose(); }));
            Assert.Equal(new[] { 0, 1, 0 }, new[] { no, yes, none });
            Assert.Equal(1, Count("BST_StockAdjustDetail", id));
        }

        [Fact]
        public void ToolbarFollowsReloadedSheetStatus()
        {
            Session.SignIn();
            int id = 0; string posted = null; bool saveAfterPost = true, saveAfterUndo = false;
            Ui.AnswerMessageBoxes(() =>
            {
                FormBase f = OpenSheet();
                Scan(f, "6901000000031", 1);
                f.ToolBar.Items["Save"].PerformClick();
                id = Convert.ToInt32(Head(f)["SheetID"]);
                // Posting with btn_ok reloads the sheet: StatusID 1, its one line still shown and
                // Save hidden. btn_UndoOK makes Save available again and leaves StatusID 0 in the
                // database.
                F<DevExpress.XtraEditors.SimpleButton>(f, "btn_ok").PerformClick();
                posted = Head(f)["StatusID"] + "," + F<GridView>(f, "gv_Detail").RowCount;
                saveAfterPost = f.ToolBar.Items["Save"].Available;
                F<DevExpress.XtraEditors.SimpleButton>(f, "btn_UndoOK").PerformClick();
                saveAfterUndo = f.ToolBar.Items["Save"].Available;
                f.Dispose();
            }, DialogResult.OK);
            Assert.Equal("1,1", posted);
            Assert.False(saveAfterPost);
            Assert.True(saveAfterUndo);
            Assert.Equal(0, Value("select StatusID from BST_StockAdjustSheet where SheetID=" + id));
        }

        [Fact]
        public void PermissionBySystemUserAndRole()
        {
            bool sys = false, granted = false, refused = true, quiet = true;
            Session.SignIn();
            // The default user passes 20035001 without any message.
            Assert.Equal("", Ui.AnswerMessageBoxes(() => sys = PermissionManage.Permission("20035001", true)));
            Session.SignIn("user1");
            // user1 passes 20100999 but is refused 20035001. The second argument decides whether a
            // refusal shows a message, and that message contains the code.
            Assert.Equal("", Ui.AnswerMessageBoxes(() => granted = PermissionManage.Permission("20100999", true)));
            Assert.Contains("20035001", Ui.AnswerMessageBoxes(() => refused = PermissionManage.Permission("20035001", true)));
            Assert.Equal("", Ui.AnswerMessageBoxes(() => quiet = PermissionManage.Permission("20035001", false)));
            Assert.Equal(new[] { true, true, false, false }, new[] { sys, granted, refused, quiet });
        }

        [Fact]
        public void OpenKnownCodeAsMdiChildUnknownNothing()
        {
            Session.SignIn();
            Ui.Run(() =>
            {
                // A known code opens its class as a visible MDI child of User.ParentForm; 20100
                // opens P020.M100.F001.
                Form f = SheetManage.Open("20100", null, User.ParentForm);
                Assert.Equal("P020.M100.F001", f.GetType().FullName);
                Assert.Same(User.ParentForm, f.MdiParent);
                Assert.True(f.Visible);
                int n = User.ParentForm.MdiChildren.Length;
                // An unknown code returns null, and the unchanged MdiChildren count shows that no
                // child was added.
                Assert.Null(SheetManage.Open("99999", null, User.ParentForm));
                Assert.Equal(n, User.ParentForm.MdiChildren.Length);
                f.Dispose();
            });
        }
    }
}
