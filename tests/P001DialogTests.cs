/*
 * xUnit tests that open P001's dialogs, pickers, import forms and size views, drive them through
 * their controls as a user would, and check what they write back or send through their events. The
 * constructor signs in before each test. Shown displays a form and pumps pending messages, Table
 * builds plain DataTables, Map builds identity field lists, and Pick and PopupPick choose a row in
 * a lookup panel. Most tests act inside Ui.Run and assert outside it on values captured in locals.
 * Message text comes back from Ui.AnswerMessageBoxes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using HX.PublicModule;
using P001.M010;
using Tests.Infrastructure;
using Xunit;
using static Tests.Infrastructure.Forms;

namespace Tests
{
    public class P001DialogTests
    {
        public P001DialogTests() { Session.SignIn(); }

        static Form Shown(Form f) { f.Show(); Application.DoEvents(); return f; }
        static DataTable Table(string cols, params object[][] rows)
        {
            var t = new DataTable("D");
            // A trailing # marks an int column: "StoID#,StoCode" gives an int StoID and a string
            // StoCode.
            foreach (string c in cols.Split(',')) t.Columns.Add(c.TrimEnd('#'), c.EndsWith("#") ? typeof(int) : typeof(string));
            foreach (object[] r in rows) t.Rows.Add(r);
            return t;
        }
        /// <summary>
        /// Each name maps to itself, so Map("StoID") yields Fields("StoID","StoID").
        /// </summary>
        static Fields[] Map(params string[] f) { return f.Select(x => new Fields(x, x)).ToArray(); }
        static readonly Fields[] Sto = Map("StoID", "StoCode", "StoName");

        // a pick in the lookup panel, as a double click does
        static void Pick(PopupContainerControlBase pccb, string where)
        {
            var gv = (GridView)F(pccb, "gv");
            // Select(where)[0] needs at least one matching row. The loop then focuses the grid
            // handle that shows that row before OK is called.
            DataRow row = ((DataTable)F(pccb, "table")).Select(where)[0];
            for (int h = 0; h < gv.RowCount; h++) if (gv.GetDataRow(h) == row) gv.FocusedRowHandle = h;
            Call(pccb, "OK");
        }
        /// <summary>
        /// The popup is shown first so its panel is open when the pick is made.
        /// </summary>
        static void PopupPick(object e, string where) { ((PopupContainerEdit)e).ShowPopup(); Pick((PopupContainerControlBase)F(e, "pccb"), where); }

        [Fact]
        public void WarehousePickWritesRowAndUnknownCodeRestoresText()
        {
            // The bound row starts as -1 with empty code and name.
            var t = Table("StoID#,StoCode,StoName", new object[] { -1, "", "" });
            Form form = null;
            PopupContainerEditBase e = null;
            Ui.Run(() =>
            {
                var ds = new DataSet(); ds.Tables.Add(t);
                var bs = new BindingSource(ds, "D");
                e = new PopupContainerEditBase { PopupTypeStyle = PopupType.仓库, FieldsList = Sto };
                form = new Form(); form.Controls.Add(e);
                e.DataSource = bs; e.DataMember = "StoName";
                Shown(form);
                // Picking S02 writes 2, S02 and its name into the row, and that name becomes the
                // editor text.
                PopupPick(e, "StoCode='S02'");
                bs.EndEdit();
            });
            // An unknown text brings the not-found message, and the editor text goes back to the
            // picked name.
            string message = Ui.AnswerMessageBoxes(() => { Call(e, "SetEditValue", "无此仓库", true); Call(e, "OnValidating", new CancelEventArgs()); });
            string text = Ui.Run(() => { string s = e.Text; form.Dispose(); return s; });
            Assert.Equal("2 S02 门店仓 门店仓 查询结果不存在！", string.Join(" ", t.Rows[0].ItemArray) + " " + text + " " + message);
        }

        [Fact]
        public void M100ReturnsWarehouseAndRefusesNone()
        {
            var f = Ui.Run(() => (P001.M100.F001)Shown(new P001.M100.F001()));
            // OK without a warehouse is refused with a message. After S03 is picked, the dialog
            // closes with OK and exposes StoID 3 and code S03.
            Assert.Equal("请选择一个仓库", Ui.AnswerMessageBoxes(() => Click(f, "btn_OK")));
            Ui.Run(() => { PopupPick(F(f, "pceb_Storage"), "StoCode='S03'"); Click(f, "btn_OK"); f.Dispose(); });
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("3 S03", f.StoID + " " + f.StoCode);
        }

        [Fact]
        public void M140ReturnsPickedSupplier()
        {
            string got = null;
            Ui.Run(() =>
            {
                // UpdateRelEvent receives the picked supplier's id, name and code; the test keeps
                // the id and name of RelID 1.
                var f = (P001.M140.F001)Shown(new P001.M140.F001(P001.M140.F001.RelType.供应商) { UpdateRelEvent = (id, name, code) => got = id + " " + name });
                PopupPick(F(f, "pceb_SaleTypeName"), "RelID=1");
                Click(f, "btn_OK");
                f.Dispose();
            });
            Assert.Equal("1 华美服饰", got);
        }

        [Fact]
        public void M160ReturnsTickedBrands()
        {
            string names = null, ids = null;
            Ui.Run(() =>
            {
                var f = new P001.M160.F001 { requirement = (c, col) => names = c + "|" + col, requirementID = (c, col) => ids = c };
                Shown(f);
                // The argument is a comma-separated triple. The test ticks ID 2 in the result
                // table FGD_Brand. On OK, requirement gets the quoted brand name and BrandID, and
                // requirementID gets 2.
                f.Search("商品品牌,FGD_Brand,BrandID");
                ((DataSet)F(f, "ds")).Tables["FGD_Brand"].Select("ID=2")[0]["IsSelect"] = true;
                Click(f, "btn_OK");
            });
            Assert.Equal("'品牌乙'|BrandID 2", names + " " + ids);
        }

        [Fact]
        public void M110RenumbersLines()
        {
            var t = Table("GoodsCode,ShowOrder#", new object[] { "A", 1 }, new object[] { "B", 2 }, new object[] { "C", 3 });
            Ui.Run(() =>
            {
                // The Hashtable maps the column to its caption. btn_Down moves the first line
                // below the second, and OK renumbers ShowOrder, so sorting by it gives BAC.
                var f = (Form)Shown(new P001.M110.F001(new BindingSource(t, null), new Hashtable { { "GoodsCode", "款号" } }, "ShowOrder"));
                Click(f, "btn_Down");
                Click(f, "btn_OK");
            });
            Assert.Equal("BAC", string.Concat(t.Select("", "ShowOrder").Select(r => r["GoodsCode"])));
        }

        [Fact]
        public void M050ListsEventsAndFiltersByAction()
        {
            // Inserts two events for sheet 987654, with actions 1 and 2; finally removes them even
            // when an assertion fails.
            Sql("insert into BP_SheetEvent (LocID,SheetTypeID,SheetID,SheetCode,OperatorID,ActionID,OperateDate) values (1,20010,987654,'X',1,1,now()),(1,20010,987654,'X',1,2,now())");
            try
            {
                string counts = Ui.Run(() =>
                {
                    var f = (FormBase)Shown(SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", new object[] { "20010", "分量盘点单", 987654, "X" }));
                    var bs = (BindingSource)F(f, "bsMain");
                    int all = bs.Count;
                    ((BaseEdit)F(f, "icbe_ActionID")).EditValue = 2;
                    f.Search();
                    f.Dispose();
                    return all + " " + bs.Count;
                });
                Assert.Equal("2 1", counts);
            }
            finally { Sql("delete from BP_SheetEvent where SheetID=987654"); }
        }

        [Fact]
        public void M090ShowsStockPerWarehouse()
        {
            DataTable t = Ui.Run(() =>
            {
                var f = Sheet("1091");
                ((Control)F(f, "txt_Code")).Text = "A10001";
                ((Control)F(f, "pceb_Size")).Text = "M";
                f.Search();
                f.Dispose();
                return ((DataSet)F(f, "ds")).Tables["View_JXCALL"];
            });
            // Expected balances come straight from View_JXC_New for GCodeID 2. More than one row
            // is required so the per-StoID comparison covers several warehouses.
            var expect = Session.Da().DataSetLoad(User.HostName, "T", "select StoID, BalQuantity from View_JXC_New where GCodeID=2").Tables[0];
            Assert.True(expect.Rows.Count > 1);
            foreach (DataRow r in expect.Rows)
                Assert.Equal(r["BalQuantity"], t.Select("GCodeCode='A10001M' and StoID=" + r["StoID"])[0]["BalQuantity"]);
        }

        [Fact]
        public void SizeViewNewStyleShowsHelpCodeListAndWritesPick()
        {
            P001.M040.F001 f = null;
            string list = null;
            // OnModal runs the first action and hands the modal dialog it opens to the second.
            // Typing B20001 into the last row's HelpCode opens a popup, which must be visible and
            // hold rows. Picking B20001 fills Goods row 0 and leaves 2 entries in bsGoodsCode.
            Ui.OnModal(() =>
            {
                Click(Sheet("20030"), "btn_SizeView");
                f = Child<P001.M040.F001>();
                GridView gv = F<GridView>(f, "gv_Goods");
                Type(gv, gv.RowCount - 1, "HelpCode", "B20001", false);
                Return(f);
            }, d =>
            {
                var p = (PopupContainerControlBase)F(d, "pccb");
                list = p.Visible + " " + (F<GridView>(p, "gv").RowCount > 0);
                Pick(p, "GoodsCode='B20001'");
            });
            Assert.Equal("True True", list);
            Assert.Equal("B20001 2", Ui.Run(() => f.ds.Tables["Goods"].Rows[0]["GoodsCode"] + " " + F<BindingSource>(f, "bsGoodsCode").Count));
        }

        // Ticks the rows matching tick through the grid's check-box cells.
        static DataTable Searched(P001.M030.PopupFormType type, string grid, string tick)
        {
            DataTable got = null;
            Ui.Run(() =>
            {
                var m = new P001.M030.SearchManage { PopupTypeStyle = type };
                m.SendSearchEvent += dt => got = dt;
                m.ShowSearchForm(null);
                var f = Child<FormSearch>();
                ((Control)F(f, "txt_Code")).Text = "A10001";
                f.Search();
                var gv = F<GridView>(f, grid);
                DataRow[] ticked = f.ds.Tables[0].Select(tick);
                // Ticking goes through ShowEditor, Checked and CloseEditor, so the value is
                // committed as a click would commit it. Contains compares DataRow references.
                for (int i = 0; i < gv.RowCount; i++)
                {
                    if (!ticked.Contains(gv.GetDataRow(i))) continue;
                    gv.FocusedRowHandle = i; gv.FocusedColumn = gv.Columns["IsSelected"]; gv.ShowEditor();
                    ((CheckEdit)gv.ActiveEditor).Checked = true; gv.CloseEditor();
                }
                Click(f, "btn_OK");
            });
            return got;
        }

        [Fact]
        public void SearchManageReturnsTickedRows()
        {
            // The goods master search returns both ticked codes. The stock search returns just the
            // A10001M row for StoID 1, with BalQuantity 20 and VIPPrice 89, and Single fails if
            // more rows come back.
            DataTable t = Searched(P001.M030.PopupFormType.存货主数据, "gv_GoodsCode", "GCodeCode in ('A10001S','A10001L')");
            Assert.Equal("A10001L A10001S", string.Join(" ", t.Select("", "GCodeCode").Select(r => r["GCodeCode"])));
            t = Searched(P001.M030.PopupFormType.库存, "gv_JXCALL", "GCodeCode='A10001M' and StoID=1");
            Assert.Equal("A10001M 20 89", t.Rows.Cast<DataRow>().Single()["GCodeCode"] + " " + Convert.ToInt32(t.Rows[0]["BalQuantity"]) + " " + Convert.ToInt32(t.Rows[0]["VIPPrice"]));
        }

        [Fact]
        public void F9WithHelpCodeFillsRowFromGoodsCodeSearch()
        {
            var t = Table("GCodeID#,GCodeCode,GoodsName", new object[] { null, "A10001", null });
            Ui.Run(() =>
            {
                var item = new P001.M030.RepositoryItemButtonEditBase { PopupTypeStyle = P001.M030.PopupFormType.商品条码, DataSource = new BindingSource(t, null), DataMember = "GCodeCode", FieldsList = Map("GCodeID", "GCodeCode", "GoodsName") };
                var ed = item.CreateEditor();
                ed.EditValue = "A10001";
                // F9 on A10001 opens the goods-code search. Choosing A10001M and pressing OK
                // writes GCodeID 2, the code and the goods name into row 0 through FieldsList.
                Call(ed, "OnKeyDown", new KeyEventArgs(Keys.F9));
                var f = Child<P001.M030.F001>();
                var bs = (BindingSource)F(f, "bsGoodsCode");
                bs.Position = bs.Find("GCodeCode", "A10001M");
                Click(f, "btn_OK");
            });
            Assert.Equal(new object[] { 2, "A10001M", "短袖T恤 黑色" }, t.Rows[0].ItemArray);
        }

        static DataTable Import<T>(object[] args, string[] head, string[] row, Action<T> map) where T : FormBase
        {
            DataTable got = null;
            var f = Ui.Run(() => (T)SheetManage.CreateInstance("P001.DLL", typeof(T).FullName, args));
            // importEvent has a delegate type declared by each form. Delegate.CreateDelegate turns
            // the lambda into that type so it can be set by reflection.
            FieldInfo e = typeof(T).GetField("importEvent");
            Action<DataTable> a = dt => got = dt;
            Ui.Run(() => { e.SetValue(f, Delegate.CreateDelegate(e.FieldType, a.Target, a.Method)); f.MdiParent = User.ParentForm; f.Show(); });
            // Xlsx builds a file with one header row and one data row. ChooseFile answers the file
            // dialog opened by clicking be_file's first Button child, and no message text is
            // expected.
            Assert.Equal("", ChooseFile(Xlsx(head, row), () => F<Control>(f, "be_file").Controls.OfType<Button>().First().PerformClick()));
            // map may edit the relation table before OK; got stays null if importEvent is never
            // raised.
            if (map != null) map(f);
            Ui.Run(() => Click(f, "btn_ok"));
            return got;
        }

        [Fact]
        public void ImportMapsColumnsAndRefusesMismatch()
        {
            P001.EVREFEN.F001 form = null;
            // Both relation rows get ReportColumn equal to DataColumn, so 款号 and 数量 come back as
            // GCodeCode and Quantity.
            DataTable got = Import<P001.EVREFEN.F001>(new object[] { new Hashtable { { "款号", "GCodeCode" }, { "数量", "Quantity" } }, new DataTable() },
                new[] { "款号", "数量" }, new[] { "A10001M", "3" }, f => { form = f; foreach (DataRow r in f.ds.Tables["DT"].Rows) r["ReportColumn"] = r["DataColumn"]; });
            Assert.Equal("A10001M 3", got.Rows[0]["GCodeCode"] + " " + got.Rows[0]["Quantity"]);
            // Changing one ReportColumn to another name makes the next OK refuse with the mismatch
            // message.
            form.ds.Tables["DT"].Rows[0]["ReportColumn"] = "其他";
            Assert.Equal("报表列和数据列不匹配,请核对!", Ui.AnswerMessageBoxes(() => Click(form, "btn_ok")));
            Ui.Run(() => form.Dispose());
        }

        [Fact]
        public void BatchImportLoadsFileAndRaisesImport()
        {
            // where 1=0 loads only ImportMainTable's columns. With no map, the imported row comes
            // back holding the file's values as strings.
            var main = Session.Da().DataSetLoad(User.HostName, "ImportMainTable", "select * from ImportMainTable where 1=0").Tables[0];
            DataTable got = Import<P001.M130.F001>(new object[] { main }, new[] { "盘点仓库", "款号", "尺码", "实盘数量" }, new[] { "S01", "A10001", "M", "5" }, null);
            Assert.Equal(new object[] { "S01", "A10001", "M", "5" }, got.Rows[0].ItemArray);
        }

        // Opens the stock-count size view (Diff) on d, runs act in it, presses OK and returns what it sent.
        static DataTable SizeView(DataTable d, Action<P001.M040.F002> act)
        {
            DataTable got = null;
            Ui.Run(() =>
            {
                var m = new P001.M040.SizeViewManage { PopupTypeStyle = P001.M040.PopupFormType.Diff };
                m.SizeViewChangeEvent += dt => got = dt;
                m.FieldsList.Add("GCodeID", "GCodeID"); m.FieldsList.Add("NewQuantity", "NewQuantity");
                // The Hashtable gives the size view its sheet, status and warehouse, and every row
                // of d is passed. DoEvents lets the form finish showing before act runs.
                m.ShowSizeViewForm(new Hashtable { { "SheetID", 1 }, { "Status", 0 }, { "StoID", 1 }, { "StoName", "总仓" }, { "StoCode", "S01" } }, d.Select());
                var f = Child<P001.M040.F002>();
                Application.DoEvents();
                act(f);
                Click(f, "btn_OK");
            });
            return got;
        }

        [Fact]
        public void SizeViewReturnsNonZeroSizes()
        {
            // GCodeID 1 has 5 and GCodeID 2 has 0. After L is set to 2, the result is L:2 and S:5,
            // and the zero-quantity size is not sent.
            var d = Table("SheetID#,GCodeID#,GoodsCode,NewQuantity#", new object[] { 1, 1, "A10001", 5 }, new object[] { 1, 2, "A10001", 0 });
            DataTable got = SizeView(d, f =>
            {
                var gv = (GridView)F(f, "gv_GoodsCode");
                for (int h = 0; h < gv.RowCount; h++) if ((string)gv.GetDataRow(h)["GCodeCode"] == "A10001L") gv.SetRowCellValue(h, "Quantity", 2m);
            });
            Assert.Equal("A10001L:2 A10001S:5", string.Join(" ", got.Select("", "GCodeCode").Select(r => r["GCodeCode"] + ":" + Convert.ToInt32(r["Quantity"]))));
        }

        // A style replaced by another in the same row sends none of its sizes.
        [Fact]
        public void SizeViewSendsOnlyTheRowsCurrentStyle()
        {
            DataTable got = SizeView(Table("SheetID#,GCodeID#,GoodsCode,NewQuantity#"), f =>
            {
                GridView goods = (GridView)F(f, "gv_Goods"), sizes = (GridView)F(f, "gv_GoodsCode");
                foreach (string style in new[] { "A10001", "B20001" })
                {
                    Type(goods, 0, "GoodsCode", style);
                    sizes.SetRowCellValue(0, "Quantity", 2m);
                }
            });
            Assert.All(got.Rows.Cast<DataRow>(), r => Assert.StartsWith("B20001", (string)r["GCodeCode"]));
        }

        [Fact]
        public void PermissionSettingReturnsMovedRows()
        {
            Func<DataColumn[]> cols = () => new[] { new DataColumn("ID", typeof(int)), new DataColumn("Name") };
            Func<GridColumn[]> grid = () => new[] { new GridColumn { FieldName = "Name", Visible = true } };
            var all = Table("ID#,Name", new object[] { 1, "S01" }, new object[] { 2, "S02" }, new object[] { 3, "S03" });
            var mine = Table("ID#,Name", new object[] { 1, "S01" });
            Ui.Run(() =>
            {
                // mine supplies both the right start table and DRResult. Moving ID 3 to the right
                // and calling GetTable leaves mine with S01 and S03.
                var ps = new P001.M020.PermissionSetting { TableLeftColumns = cols(), TableRightColumns = cols(), GridLeftColumns = grid(), GridRightColumns = grid(), StartLeftTable = all, StartRightTable = mine, DRResult = mine.Select(), StrAddMove = new[] { "ID", "Name" } };
                var form = new Form(); form.Controls.Add(ps); Shown(form);
                ps.SetTable("ID", new[] { "ID", "Name" }, new[] { "ID", "Name" });
                var bs = (BindingSource)F(ps, "bsLeft");
                bs.Position = bs.Find("ID", 3);
                Click(ps, "sbSingleToRight");
                ps.GetTable("ID", new[] { "ID", "Name" }, null);
                form.Dispose();
            });
            Assert.Equal("S01 S03", string.Join(" ", mine.Select("", "ID").Select(r => r["Name"])));
        }
    }
}
