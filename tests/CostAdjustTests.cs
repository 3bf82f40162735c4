using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraGrid.Views.Grid;
using HX.PublicModule;
using Tests.Infrastructure;
using Xunit;

namespace Tests
{
    /// <summary>Sheets 20030 (cost adjustment), 20031 (its list), 20035 (bins) and 20130 (cost adjustment, several warehouses).</summary>
    public class CostAdjustTests
    {
        static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (fi != null) return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        static object Value(string sql) { return Session.Da().GetFieldValue(User.HostName, sql); }

        // Signs in and shows the main window as the start does (Application.Run), then opens the sheet as its menu does.
        static FormBase Open(string code)
        {
            Session.SignIn();
            return Ui.Run(() => { User.ParentForm.Show(); return (FormBase)SheetManage.Open(code, null, User.ParentForm); });
        }

        static void Type(GridView gv, int row, string field, string value)
        {
            gv.FocusedRowHandle = row;
            gv.FocusedColumn = gv.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().First(c => c.FieldName == field);
            gv.ShowEditor();
            gv.ActiveEditor.Controls.OfType<TextBox>().First().Text = value.ToString();
            gv.CloseEditor();
        }

        static void Click(object form, string button) { F<Control>(form, button).GetType().GetMethod("PerformClick").Invoke(F<Control>(form, button), null); }

        [Fact]
        public void CostSheetSavesPostsAndSetsBalancePrice()
        {
            FormBase f = Open("20030");
            Assert.Equal("", Ui.AnswerMessageBoxes(() =>
            {
                GridView gv = F<GridView>(f, "gv_Detail");
                Type(gv, 0, "GCodeCode", "A10001M");
                Type(gv, 0, "NewPrice", "45.5");
                f.ToolBar.Items["Save"].PerformClick();
            }));
            int id = Ui.Run(() => Convert.ToInt32(f.ds.Tables["BST_CostAdjustSheet"].Rows[0]["SheetID"]));
            Assert.Equal(40m, Value("select OldPrice from BST_CostAdjustDetail where SheetID=" + id));
            Ui.AnswerMessageBoxes(() => Click(f, "btn_OK"));
            Assert.Equal(1, Value("select StatusID from BST_CostAdjustSheet where SheetID=" + id));
            Assert.Equal(45.5m, Value("select BalPrice from BP_JXC_New where GCodeID=2 and StoID=1"));
            Ui.AnswerMessageBoxes(() => Click(f, "btn_UndoOK"));
            Assert.Equal(0, Value("select StatusID from BST_CostAdjustSheet where SheetID=" + id));
            Assert.Equal(40m, Value("select BalPrice from BP_JXC_New where GCodeID=2 and StoID=1"));
        }
    }
}
