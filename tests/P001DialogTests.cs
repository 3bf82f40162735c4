using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using HX.PublicModule;
using DevExpress.XtraGrid.Views.Grid;
using P001.M010;
using Tests.Infrastructure;
using Xunit;

namespace Tests
{
    public class P001DialogTests
    {
        public P001DialogTests() { Session.SignIn(); Ui.Run(() => User.ParentForm.Show()); }

        static object F(object o, string n)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(n, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(n);
        }
        static object Call(object o, string m, params object[] a)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo mi = t.GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (mi != null) return mi.Invoke(o, a);
            }
            throw new MissingMethodException(m);
        }
        static void Click(object form, string button) { ((Button)F(form, button)).PerformClick(); }
        static void Tick(DataTable t, string where) { foreach (DataRow r in t.Select(where)) r["IsSelected"] = true; }

        /// <summary>Picks the row matching where in the lookup panel of a PopupContainerControlBase (as a double click does).</summary>
        static void Pick(PopupContainerControlBase pccb, string where)
        {
            GridView gv = (GridView)F(pccb, "gv");
            DataRow row = ((DataTable)F(pccb, "table")).Select(where)[0];
            for (int h = 0; h < gv.RowCount; h++) if (gv.GetDataRow(h) == row) gv.FocusedRowHandle = h;
            Call(pccb, "OK");
        }
        static void PopupPick(DevExpress.XtraEditors.PopupContainerEdit e, string where) { e.ShowPopup(); Pick((PopupContainerControlBase)F(e, "pccb"), where); }

        static Form Shown(Form f) { f.Show(); Application.DoEvents(); return f; }

        [Fact]
        public void WarehousePickWritesRowAndUnknownCodeRestoresText()
        {
            var t = new DataTable("D");
            t.Columns.Add("StoID", typeof(int)); t.Columns.Add("StoCode"); t.Columns.Add("StoName");
            t.Rows.Add(-1, "", "");
            string text = null;
            Form form = null;
            PopupContainerEditBase e = null;
            Ui.Run(() =>
            {
                form = new Form();
                var ds = new DataSet(); ds.Tables.Add(t);
                var bs = new BindingSource(ds, "D");
                e = new PopupContainerEditBase { PopupTypeStyle = PopupType.仓库 };
                e.FieldsList = new Fields[] { new Fields("StoID", "StoID"), new Fields("StoCode", "StoCode"), new Fields("StoName", "StoName") };
                form.Controls.Add(e);
                e.DataSource = bs; e.DataMember = "StoName";
                Shown(form);
                PopupPick(e, "StoCode='S02'");
                bs.EndEdit();
            });
            string message = Ui.AnswerMessageBoxes(() =>
            {
                e.EditValue = "无此仓库"; e.IsModified = true;
                Call(e, "OnValidating", new CancelEventArgs());
            });
            Ui.Run(() =>
            {
                text = e.Text;
                form.Dispose();
            });
            Assert.Equal(new object[] { 2, "S02", t.Rows[0]["StoName"] }, t.Rows[0].ItemArray);
            Assert.NotEqual("", t.Rows[0]["StoName"]);
            Assert.Equal("查询结果不存在！", message);
            Assert.Equal(t.Rows[0]["StoName"], text);
        }

        [Fact]
        public void M100ReturnsWarehouseAndRefusesNone()
        {
            var f = Ui.Run(() => (P001.M100.F001)Shown(new P001.M100.F001()));
            Assert.Equal("请选择一个仓库", Ui.AnswerMessageBoxes(() => Click(f, "btn_OK")));
            Ui.Run(() => { PopupPick((PopupContainerEditBase)F(f, "pceb_Storage"), "StoCode='S03'"); Click(f, "btn_OK"); });
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(3, f.StoID);
            Assert.Equal("S03", f.StoCode);
            Ui.Run(() => f.Dispose());
        }

        [Fact]
        public void M140ReturnsPickedSupplier()
        {
            string got = null;
            Ui.Run(() =>
            {
                var f = (Form)Shown(new P001.M140.F001(P001.M140.F001.RelType.供应商));
                ((P001.M140.F001)f).UpdateRelEvent = (id, name, code) => got = id + "/" + code;
                PopupPick((DevExpress.XtraEditors.PopupContainerEdit)F(f, "pceb_SaleTypeName"), "RelID=1");
                Click(f, "btn_OK");
                f.Dispose();
            });
            Assert.Equal("1/" + Session.Da().GetFieldValue(User.HostName, "select RelCode from FOT_RelatedUnit where RelID=1"), got);
        }

        [Fact]
        public void M160ReturnsTickedBrands()
        {
            string names = null, ids = null;
            Ui.Run(() =>
            {
                var f = new P001.M160.F001();
                f.requirement = (c, col) => names = c + "|" + col;
                f.requirementID = (c, col) => ids = c;
                Shown(f);
                f.Search("商品品牌,FGD_Brand,BrandID");
                ((DataSet)F(f, "ds")).Tables["FGD_Brand"].Select("ID=2")[0]["IsSelect"] = true;
                Click(f, "btn_OK");
            });
            Assert.Equal("'品牌乙'|BrandID", names);
            Assert.Equal("2", ids);
        }

        [Fact]
        public void M110RenumbersLines()
        {
            var t = new DataTable("D");
            t.Columns.Add("GoodsCode"); t.Columns.Add("ShowOrder", typeof(int));
            t.Rows.Add("A", 1); t.Rows.Add("B", 2); t.Rows.Add("C", 3);
            Ui.Run(() =>
            {
                var f = new P001.M110.F001(new BindingSource(t, null), new Hashtable { { "GoodsCode", "款号" } }, "ShowOrder");
                Shown(f);
                Click(f, "btn_Down");
                Click(f, "btn_OK");
            });
            Assert.Equal("BAC", string.Concat(t.Select("", "ShowOrder").Select(r => r["GoodsCode"])));
        }

        [Fact]
        public void M050ListsEventsAndFiltersByAction()
        {
            var da = Session.Da();
            da.ExecuteSQL(User.HostName, "insert into BP_SheetEvent (LocID,SheetTypeID,SheetID,SheetCode,OperatorID,ActionID,OperateDate) values (1,20010,987654,'X',1,1,now()),(1,20010,987654,'X',1,2,now())");
            try
            {
                int all = 0, one = 0;
                Ui.Run(() =>
                {
                    var f = (FormBase)ClientUtility.SheetManage.CreateInstance("P001.DLL", "P001.M050.F001", new object[] { "20010", "分量盘点单", 987654, "X" });
                    Shown(f);
                    var bs = (BindingSource)F(f, "bsMain");
                    all = bs.Count;
                    ((DevExpress.XtraEditors.BaseEdit)F(f, "icbe_ActionID")).EditValue = 2;
                    f.Search();
                    one = bs.Count;
                    f.Dispose();
                });
                Assert.Equal(2, all);
                Assert.Equal(1, one);
            }
            finally { da.ExecuteSQL(User.HostName, "delete from BP_SheetEvent where SheetID=987654"); }
        }

        [Fact]
        public void M090ShowsStockPerWarehouse()
        {
            DataTable t = Ui.Run(() =>
            {
                var f = (FormBase)ClientUtility.SheetManage.Open("1091", null, User.ParentForm);
                ((Control)F(f, "txt_Code")).Text = "A10001";
                ((Control)F(f, "pceb_Size")).Text = "M";
                Assert.NotNull(f);
                f.Search();
                var r = ((DataSet)F(f, "ds")).Tables["View_JXCALL"].Copy();
                f.Dispose();
                return r;
            });
            var expect = Session.Da().DataSetLoad(User.HostName, "T", "select StoID, BalQuantity Q from View_JXC_New where GCodeID=2").Tables[0];
            Assert.True(expect.Rows.Count > 0);
            foreach (DataRow r in expect.Rows)
                Assert.Equal(Convert.ToDecimal(r["Q"]), Convert.ToDecimal(t.Select("StoID=" + r["StoID"])[0]["BalQuantity"]));
        }

        [Fact]
        public void HelpCodeDialogWritesPick()
        {
            var t = new DataTable("D");
            t.Columns.Add("StoID", typeof(int)); t.Columns.Add("StoCode"); t.Columns.Add("StoName");
            t.Rows.Add(-1, "", "");
            var item = new P001.M040.RepositoryItemPopupContainerHelpCode { DataSource = new BindingSource(t, null), DataMember = "StoName", PopupTypeStyle = PopupType.仓库 };
            item.FieldsList = new Fields[] { new Fields("StoID", "StoID"), new Fields("StoCode", "StoCode"), new Fields("StoName", "StoName") };
            Ui.OnModal(() => item.ShowForm(), f => Pick((PopupContainerControlBase)F(f, "pccb"), "StoCode='S02'"));
            Assert.Equal(2, t.Rows[0]["StoID"]);
            Assert.Equal("S02", item.ValueList["StoCode"]);
        }

        static DataTable Searched(P001.M030.PopupFormType type, string code, string tick)
        {
            DataTable got = null;
            Ui.Run(() =>
            {
                var m = new P001.M030.SearchManage { PopupTypeStyle = type };
                m.SendSearchEvent += dt => got = dt;
                m.ShowSearchForm(null);
                var f = (FormSearch)User.ParentForm.MdiChildren.Last(x => x is FormSearch);
                ((Control)F(f, "txt_Code")).Text = code;
                f.Search();
                Tick(f.ds.Tables[0], tick);
                Click(f, "btn_OK");
            });
            return got;
        }

        [Fact]
        public void SearchManageReturnsTickedGoodsCodes()
        {
            DataTable t = Searched(P001.M030.PopupFormType.存货主数据, "A10001", "GCodeCode in ('A10001S','A10001L')");
            Assert.Equal(new[] { "A10001L", "A10001S" }, t.Rows.Cast<DataRow>().Select(r => (string)r["GCodeCode"]).OrderBy(s => s));
        }

        [Fact]
        public void SearchManageReturnsTickedStock()
        {
            DataTable t = Searched(P001.M030.PopupFormType.库存, "A10001", "GCodeCode='A10001M' and StoID=1");
            Assert.Single(t.Rows);
            Assert.Equal(20m, Convert.ToDecimal(t.Rows[0]["BalQuantity"]));
        }

        [Fact]
        public void F9WithHelpCodeFillsRowFromGoodsCodeSearch()
        {
            var t = new DataTable("D");
            t.Columns.Add("GCodeID", typeof(int)); t.Columns.Add("GCodeCode"); t.Columns.Add("GoodsName");
            t.Rows.Add(DBNull.Value, "A10001", DBNull.Value);
            Ui.Run(() =>
            {
                var item = new P001.M030.RepositoryItemButtonEditBase { PopupTypeStyle = P001.M030.PopupFormType.商品条码, DataSource = new BindingSource(t, null), DataMember = "GCodeCode" };
                item.FieldsList = new Fields[] { new Fields("GCodeID", "GCodeID"), new Fields("GCodeCode", "GCodeCode"), new Fields("GoodsName", "GoodsName") };
                var ed = item.CreateEditor();
                ed.EditValue = "A10001";
                Call(ed, "OnKeyDown", new KeyEventArgs(Keys.F9));
                var f = User.ParentForm.MdiChildren.Last(x => x is P001.M030.F001);
                var bs = (BindingSource)F(f, "bsGoodsCode");
                bs.Position = bs.Find("GCodeCode", "A10001M");
                Click(f, "btn_OK");
            });
            Assert.Equal(new object[] { 2, "A10001M", "短袖T恤 黑色" }, t.Rows[0].ItemArray);
        }

        /// <summary>Writes a one-sheet .xlsx (inline strings; first row = header).</summary>
        static string Xlsx(params string[][] rows)
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            string ns = "http://schemas.openxmlformats.org/", sheet = string.Concat(rows.Select((r, i) => "<row r=\"" + (i + 1) + "\">" + string.Concat(r.Select(c => "<c t=\"inlineStr\"><is><t>" + c + "</t></is></c>")) + "</row>"));
            var parts = new[] {
                "[Content_Types].xml", "<Types xmlns=\"" + ns + "package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                "_rels/.rels", "<Relationships xmlns=\"" + ns + "package/2006/relationships\"><Relationship Id=\"r1\" Type=\"" + ns + "officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                "xl/workbook.xml", "<workbook xmlns=\"" + ns + "spreadsheetml/2006/main\" xmlns:r=\"" + ns + "officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"r1\"/></sheets></workbook>",
                "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"" + ns + "package/2006/relationships\"><Relationship Id=\"r1\" Type=\"" + ns + "officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                "xl/worksheets/sheet1.xml", "<worksheet xmlns=\"" + ns + "spreadsheetml/2006/main\"><sheetData>" + sheet + "</sheetData></worksheet>" };
            using (var zip = System.IO.Compression.ZipFile.Open(path, System.IO.Compression.ZipArchiveMode.Create))
                for (int i = 0; i < parts.Length; i += 2)
                    using (var w = new System.IO.StreamWriter(zip.CreateEntry(parts[i]).Open())) w.Write(parts[i + 1]);
            return path;
        }

        /// <summary>Runs action; the file dialog it opens gets the path and Open; message boxes are answered and returned.</summary>
        static string ChooseFile(string path, Action action)
        {
            var texts = new System.Collections.Generic.List<string>();
            Ui.OnModal(action, f =>
            {
                string m = Ui.MessageBoxText(f);
                if (m != null) { texts.Add(m); f.DialogResult = DialogResult.OK; return; }
                object dialog = F(f, "owner");
                ((Control)F(dialog, "fileNameComboBox")).Text = path;
                ((Button)F(dialog, "openSaveButton")).PerformClick();
            });
            return string.Join("\n", texts);
        }

        [Fact]
        public void ImportMapsColumnsAndRefusesMismatch()
        {
            string path = Xlsx(new[] { "款号", "数量" }, new[] { "A10001M", "3" });
            DataTable got = null;
            var f = Ui.Run(() => (P001.EVREFEN.F001)SheetManage.CreateInstance("P001.DLL", "P001.EVREFEN.F001", new object[] { new Hashtable { { "款号", "GCodeCode" }, { "数量", "Quantity" } }, new DataTable() }));
            Ui.Run(() => { f.importEvent += dt => got = dt; f.MdiParent = User.ParentForm; f.Show(); });
            Assert.Equal("", ChooseFile(path, () => Call(f, "be_file_ButtonClick", null, null)));
            DataTable map = f.ds.Tables["DT"];
            foreach (DataRow r in map.Rows) r["ReportColumn"] = r["DataColumn"];
            Ui.Run(() => Click(f, "btn_ok"));
            Assert.Equal("A10001M", got.Rows[0]["GCodeCode"]);
            Assert.Equal("3", got.Rows[0]["Quantity"]);
            got = null;
            map.Rows[0]["ReportColumn"] = "其他";
            Assert.Equal("报表列和数据列不匹配,请核对!", Ui.AnswerMessageBoxes(() => Click(f, "btn_ok")));
            Assert.Null(got);
            Ui.Run(() => f.Dispose());
        }

        [Fact]
        public void BatchImportLoadsFileAndRaisesImport()
        {
            string path = Xlsx(new[] { "盘点仓库", "款号", "尺码", "实盘数量" }, new[] { "S01", "A10001", "M", "5" });
            DataTable got = null;
            var f = Ui.Run(() => (P001.M130.F001)SheetManage.CreateInstance("P001.DLL", "P001.M130.F001", new object[] { Session.Da().DataSetLoad(User.HostName, "ImportMainTable", "select * from ImportMainTable where 1=0").Tables[0] }));
            Ui.Run(() => { f.importEvent += dt => got = dt; f.MdiParent = User.ParentForm; f.Show(); });
            Assert.Equal("", ChooseFile(path, () => Call(f, "be_file_Click", null, null)));
            Ui.Run(() => { Click(f, "btn_ok"); f.Dispose(); });
            Assert.Equal(new object[] { "S01", "A10001", "M", "5" }, got.Rows[0].ItemArray);
        }

        [Fact]
        public void SizeViewReturnsNonZeroSizes()
        {
            var d = new DataTable("Detail");
            d.Columns.Add("SheetID", typeof(int)); d.Columns.Add("GCodeID", typeof(int)); d.Columns.Add("GoodsCode"); d.Columns.Add("NewQuantity", typeof(decimal));
            d.Rows.Add(1, 1, "A10001", 5m); d.Rows.Add(1, 2, "A10001", 0m);
            DataTable got = null;
            Ui.Run(() =>
            {
                var m = new P001.M040.SizeViewManage { PopupTypeStyle = P001.M040.PopupFormType.Diff };
                m.SizeViewChangeEvent += dt => got = dt;
                m.FieldsList.Add("GCodeID", "GCodeID"); m.FieldsList.Add("NewQuantity", "NewQuantity");
                m.ShowSizeViewForm(new Hashtable { { "SheetID", 1 }, { "Status", 0 }, { "StoID", 1 }, { "StoName", "总仓" }, { "StoCode", "S01" } }, d.Select(""));
                var f = User.ParentForm.MdiChildren.Last(x => x is P001.M040.F002);
                Application.DoEvents();
                var gv = (GridView)F(f, "gv_GoodsCode");
                for (int h = 0; h < gv.RowCount; h++) if ((string)gv.GetDataRow(h)["GCodeCode"] == "A10001L") gv.SetRowCellValue(h, "Quantity", 2m);
                Click(f, "btn_OK");
            });
            Assert.Equal("A10001L:2 A10001S:5", string.Join(" ", got.Select("", "GCodeCode").Select(r => r["GCodeCode"] + ":" + Convert.ToDecimal(r["Quantity"]).ToString("0"))));
        }

        [Fact]
        public void PermissionSettingReturnsMovedRows()
        {
            Func<DataColumn[]> cols = () => new[] { new DataColumn("IsSelected", typeof(bool)), new DataColumn("ID", typeof(int)), new DataColumn("Name") };
            Func<DevExpress.XtraGrid.Columns.GridColumn[]> grid = () => new[] { new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "IsSelected", Visible = true }, new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Name", Visible = true } };
            var all = new DataTable(); all.Columns.AddRange(cols()); all.Rows.Add(false, 1, "S01"); all.Rows.Add(false, 2, "S02"); all.Rows.Add(false, 3, "S03");
            var mine = all.Clone(); mine.Rows.Add(false, 1, "S01"); mine.AcceptChanges();
            Ui.Run(() =>
            {
                var ps = new P001.M020.PermissionSetting { TableLeftColumns = cols(), TableRightColumns = cols(), GridLeftColumns = grid(), GridRightColumns = grid(), StartLeftTable = all, StartRightTable = mine, DRResult = mine.Select(), StrAddMove = new[] { "ID", "Name" } };
                var form = new Form(); form.Controls.Add(ps); Shown(form);
                ps.SetTable("ID", new[] { "ID", "Name" }, new[] { "ID", "Name" });
                var bs = (BindingSource)F(ps, "bsLeft");
                bs.Position = bs.Find("ID", 3);
                Click(ps, "sbSingleToRight");
                ps.GetTable("ID", new[] { "ID", "Name" }, null);
                form.Dispose();
            });
            Assert.Equal(new[] { "S01", "S03" }, mine.Select("", "ID").Select(r => (string)r["Name"]));
        }
    }
}
