using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using HX.PublicModule;
using Tests.Infrastructure;
using Xunit;

namespace Tests
{
    /// <summary>Sheets 20010 (stock count), 20020 (count adjustment), 20021 (its list) and 20022 (copy of counts).</summary>
    public class StockCountTests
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

        static FormBase Open(string code) { return Ui.Run(() => { User.ParentForm.Show(); return (FormBase)SheetManage.Open(code, null, User.ParentForm); }); }

        static void Click(object form, string button, string popup = null)
        {
            if (popup != null) F<PopupBaseEdit>(form, popup).ShowPopup();
            F<SimpleButton>(form, button).PerformClick();
        }

        static void Pick(object form, string editor, string code)
        {
            var e = F<BaseEdit>(form, editor);
            e.EditValue = code; e.IsModified = true; e.DoValidate();
        }

        static void Scan(object form, string barcode)
        {
            var t = F<TextEdit>(form, "txtBarCode");
            t.Text = barcode;
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(t, new object[] { new KeyPressEventArgs('\r') });
        }

        static void PickPopup(object form, string editor, string text)
        {
            var e = F<PopupContainerEdit>(form, editor);
            e.ShowPopup();
            var pc = (P001.M010.PopupContainerControlBase)e.Properties.PopupControl;
            pc.Search(text);
            F<GridView>(pc, "gv").FocusedRowHandle = 0;
            pc.GetType().GetMethod("OK", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pc, null);
        }

        static void Type(GridView gv, int row, string field, string value)
        {
            gv.FocusedRowHandle = row;
            gv.FocusedColumn = gv.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().First(c => c.FieldName == field);
            gv.ShowEditor();
            gv.ActiveEditor.Controls.OfType<TextBox>().First().Text = value;
            gv.CloseEditor();
        }

        static void Sql(string sql) { Session.Da().ExecuteSQL(User.HostName, sql); }

        static T Child<T>() where T : Form { return User.ParentForm.MdiChildren.OfType<T>().Last(); }

        static DataRow Head(FormBase f) { return f.ds.Tables[f.MainTableName].Rows[0]; }

        [Fact]
        public void CountSheetPicksScansSavesPostsAndUndoes()
        {
            Session.SignIn();
            FormBase f = Open("20010");
            string msg = Ui.AnswerMessageBoxes(() =>
            {
                Pick(f, "pceb_Storage", "S01");
                f.ToolBar.Items["Add"].PerformClick();
                GridView gv = F<GridView>(f, "gv_Detail");
                gv.ShowEditor();
                var be = (ButtonEdit)gv.ActiveEditor;
                be.PerformClick(be.Properties.Buttons[0]);
                var s = Child<P001.M030.F001>();
                F<TextEdit>(s, "txt_Name").Text = "A10001M";
                s.Search();
                Click(s, "btn_OK");
                Scan(f, "6901000000021");
                Scan(f, "6901000000021");
                f.ToolBar.Items["Save"].PerformClick();
            });
            Assert.Equal("", msg);
            int id = Ui.Run(() => Convert.ToInt32(Head(f)["SheetID"]));
            Assert.Matches("^[0-9]{14}$", (string)Value("select SheetCode from BST_InventorySmallSheet where SheetID=" + id));
            Assert.Equal(2L, Convert.ToInt64(Value("select count(*) from BST_InventorySmallDetail where SheetID=" + id)));
            Assert.Equal(2m, Value("select NewQuantity from BST_InventorySmallDetail where SheetID=" + id + " and GCodeID=4"));
            Assert.Equal(20m, Value("select OldQuantity from BST_InventorySmallDetail where SheetID=" + id + " and GCodeID=2"));
            Assert.Equal(-23m, Value("select DiffQuantity from BST_InventorySmallSheet where SheetID=" + id));
            Ui.AnswerMessageBoxes(() => Click(f, "btn_OK"));
            Assert.Equal(1, Value("select StatusID from BST_InventorySmallSheet where SheetID=" + id));
            Ui.AnswerMessageBoxes(() => Click(f, "btn_UndoOK"));
            Assert.Equal(0, Value("select StatusID from BST_InventorySmallSheet where SheetID=" + id));
        }
    
        [Fact]
        public void PostingEmptyCountSheetIsRefused()
        {
            Session.SignIn();
            FormBase f = Open("20010");
            string msg = Ui.AnswerMessageBoxes(() => { Pick(f, "pceb_Storage", "S01"); Click(f, "btn_OK"); });
            Assert.EndsWith("单据明细条目不能为空", msg);
        }

        [Fact]
        public void CountSheetImportsTextFile()
        {
            Session.SignIn();
            string file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file, "6901000000031,3\n6901000000032,4\n");
            FormBase f = Open("20010");
            Ui.AnswerMessageBoxes(() => { Pick(f, "pceb_Storage", "S02"); f.ToolBar.Items["Save"].PerformClick(); });
            int id = Ui.Run(() => Convert.ToInt32(Head(f)["SheetID"]));
            Ui.OnModal(() => Click(f, "btn_SendTxt", "btn_Send"), m =>
            {
                if (Ui.MessageBoxText(m) != null) { m.DialogResult = DialogResult.OK; return; }
                var all = m.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>()));
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                ((Button)m.AcceptButton).PerformClick();
            });
            Assert.Equal(7m, Value("select sum(NewQuantity) from BST_InventorySmallDetail where SheetID=" + id));
            Assert.Equal(2, Ui.Run(() => f.ds.Tables["BST_InventorySmallDetail"].Rows.Count));
        }

        [Fact]
        public void AdjustSheetShowsDifferencesAndPostsCountedStock()
        {
            Session.SignIn();
            Sql("insert into FOT_LockStock (StoID, GCodeID, Quantity, LockDate) values (1, 3, 14, now())");
            FormBase f = Open("20020");
            string msg = Ui.AnswerMessageBoxes(() =>
            {
                PickPopup(f, "pceb_Storage", "S01");
                GridView gv = F<GridView>(f, "gv_Detail");
                Type(gv, 0, "GCodeCode", "A10001L");
                Type(gv, 0, "NewQuantity", "17");
                f.ToolBar.Items["Save"].PerformClick();
                Click(f, "btn_LockQuantity", "btn_Func");
            });
            Assert.Equal("", msg);
            int id = Ui.Run(() => Convert.ToInt32(Head(f)["SheetID"]));
            Assert.Equal(7, Value("select StatusID from BST_InventoryAdjustSheet where SheetID=" + id));
            Assert.Equal(3m, Ui.Run(() => f.ds.Tables["BST_InventoryAdjustDetail"].Rows[0]["DiffQuantity"]));
            Ui.AnswerMessageBoxes(() => Click(f, "btn_OK"));
            Assert.Equal(1, Value("select StatusID from BST_InventoryAdjustSheet where SheetID=" + id));
            Assert.Equal(17m, Value("select BalQuantity from BP_JXC_New where GCodeID=3 and StoID=1"));
            Ui.AnswerMessageBoxes(() => Click(f, "btn_UndoOK"));
            Assert.Equal(0, Value("select StatusID from BST_InventoryAdjustSheet where SheetID=" + id));
            Assert.Equal(15m, Value("select BalQuantity from BP_JXC_New where GCodeID=3 and StoID=1"));
            Sql("delete from FOT_LockStock where StoID=1 and GCodeID=3");
        }

        [Fact]
        public void AdjustLineWithoutGoodsBlocksPost()
        {
            Session.SignIn();
            FormBase f = Open("20020");
            string msg = Ui.AnswerMessageBoxes(() =>
            {
                PickPopup(f, "pceb_Storage", "S01");
                Click(f, "btn_LockQuantity", "btn_Func");
                Click(f, "btn_OK");
            });
            Assert.EndsWith("序号为[1]的条目信息不全，请检查:\r\n商品（必选）\r\n仓库（必选）", msg);
        }

        [Fact]
        public void CopyOfPostedCountFillsAdjustLines()
        {
            Session.SignIn();
            Sql("insert into BST_InventorySmallSheet (SheetID, SheetCode, SheetDate, AccDate, MakerID, AuditorID, SheetLocID, StatusID, InveStoID) values (9601, '9601', curdate(), now(), 1, 1, 1, 1, 1)");
            Sql("insert into BST_InventorySmallDetail (SheetID, DetailID, GCodeID, OldQuantity, NewQuantity, ShowOrder) values (9601, 1, 5, 8, 6, 1), (9601, 2, 6, 6, 9, 2)");
            FormBase f = Open("20020");
            Ui.AnswerMessageBoxes(() => Click(f, "btn_Copy"), DialogResult.Yes);
            var c = Ui.Run(() => { var x = Child<P020.M020.F003>(); x.Search(); return x; });
            string msg = Ui.AnswerMessageBoxes(() =>
            {
                foreach (DataTable t in c.ds.Tables) foreach (DataRow r in t.Select("SheetID=9601")) r["IsSelect"] = true;
                Click(c, "btn_Copy");
            });
            Assert.EndsWith("单据复制成功", msg);
            int id = Ui.Run(() => Convert.ToInt32(f.ds.Tables["BST_InventoryAdjustSheet"].Select("SheetID<>-1").Last()["SheetID"]));
            Assert.Equal(15m, Value("select sum(NewQuantity) from BST_InventoryAdjustDetail where SheetID=" + id + " and StoID=1"));
        }

        [Fact]
        public void AdjustListFindsSheetByStatusAndOpensIt()
        {
            Session.SignIn();
            Sql("insert into BST_InventoryAdjustSheet (SheetID, SheetCode, SheetDate, MakerID, SheetLocID, StatusID, DefaultStoID, RangeType) values (9602, '9602', curdate(), 1, 1, 2, 1, '0,0')");
            FormBase l = Open("20021");
            Ui.Run(() => { F<ImageComboBoxEdit>(l, "icbe_Status").EditValue = 2; l.ToolBar.Items["Search"].PerformClick(); });
            Assert.Contains("9602", Ui.Run(() => l.ds.Tables["BST_InventoryAdjustSheet"].Rows.Cast<DataRow>().Select(r => r["SheetCode"].ToString()).ToList()));
            var f = Ui.Run(() =>
            {
                F<BindingSource>(l, "bsMain").Position = l.ds.Tables["BST_InventoryAdjustSheet"].Rows.IndexOf(l.ds.Tables["BST_InventoryAdjustSheet"].Select("SheetID=9602")[0]);
                Click(l, "btn_OK");
                return Child<P020.M020.F001>();
            });
            Assert.Equal(9602, Ui.Run(() => ((DataRowView)F<BindingSource>(f, "bsMain").Current)["SheetID"]));
        }
    }
}
