using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using HX.PublicModule;

namespace Tests.Infrastructure
{
    /// <summary>Helpers the tests share: fields and methods by name, database values, sheets, buttons, cells, files.</summary>
    public static class Forms
    {
        const BindingFlags B = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

        public static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType) { FieldInfo f = t.GetField(name, B); if (f != null) return (T)f.GetValue(o); }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object F(object o, string name) { return F<object>(o, name); }

        public static object Call(object o, string name, params object[] a)
        {
            for (Type t = o.GetType(); ; t = t.BaseType) { MethodInfo m = t.GetMethod(name, B); if (m != null) return m.Invoke(o, a); }
        }

        /// <summary>Enter pressed (method: the key-down handler).</summary>
        public static void Return(object o, string method = "OnKeyDown") { Call(o, method, new KeyEventArgs(Keys.Return)); }

        public static object Value(string sql) { return Session.Da().GetFieldValue(User.HostName, sql); }

        public static void Sql(string sql) { Session.Da().ExecuteSQL(User.HostName, sql); }

        /// <summary>Opens a sheet as the menu does (on the UI thread).</summary>
        public static FormBase Sheet(string code) { return (FormBase)SheetManage.Open(code, null, User.ParentForm); }

        /// <summary>Signs in and opens a sheet as the menu does.</summary>
        public static FormBase Open(string code) { Session.SignIn(); return Ui.Run(() => Sheet(code)); }

        public static T Child<T>() where T : Form { return User.ParentForm.MdiChildren.OfType<T>().Last(); }

        /// <summary>Presses a button; one in a drop-down panel after dropping down its editor (popup) as a user does.</summary>
        public static void Click(object form, string button, string popup = null)
        {
            if (popup != null) F<PopupBaseEdit>(form, popup).ShowPopup();
            F<Button>(form, button).PerformClick();
        }

        /// <summary>Picks in a popup editor as a user does: drops it down, searches text, takes the first row found.</summary>
        public static void PickPopup(object form, string editor, string text)
        {
            var e = F<PopupContainerEdit>(form, editor);
            e.ShowPopup();
            var pc = (P001.M010.PopupContainerControlBase)e.Properties.PopupControl;
            pc.Search(text);
            F<GridView>(pc, "gv").FocusedRowHandle = 0;
            Call(pc, "OK");
        }

        /// <summary>Scans a barcode with a quantity (Enter in the quantity box).</summary>
        public static void Scan(object f, string barcode, object quantity)
        {
            F<Control>(f, "txt_BarCode").Text = barcode;
            var q = F<Control>(f, "txt_BarQuantity");
            q.Text = quantity.ToString();
            Call(q, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        /// <summary>Types into a grid cell through its in-place editor (closing it runs the lookups of validation).</summary>
        public static void Type(GridView gv, int row, string field, string value, bool close = true)
        {
            gv.FocusedRowHandle = row;
            gv.FocusedColumn = gv.Columns[field];
            gv.ShowEditor();
            gv.ActiveEditor.Controls.OfType<TextBox>().First().Text = value;
            if (close) gv.CloseEditor();
        }

        /// <summary>Imports file through the sheet's 从Excel导入 form (file button, every column mapped to itself unless the offered mapping is kept, OK); returns the messages.</summary>
        public static string ImportFromCase(Form f, string file, bool offeredMapping = false)
        {
            var imp = Ui.Run(() => { Click(f, "btn_SendFromCase", "btn_Send"); return F<FormBase>(f, "frm"); });
            var be = F<ButtonEdit>(imp, "be_file");
            ChooseFile(file, () => be.PerformClick(be.Properties.Buttons[0]));
            return Ui.AnswerMessageBoxes(() =>
            {
                if (!offeredMapping) foreach (System.Data.DataRow r in imp.ds.Tables["DT"].Rows) r["ReportColumn"] = r["DataColumn"];
                Click(imp, "btn_ok");
            });
        }

        /// <summary>A one-sheet .xlsx of inline strings, first row = header.</summary>
        public static string Xlsx(params string[][] rows)
        {
            string path = System.IO.Path.GetTempFileName() + ".xlsx", ns = "http://schemas.openxmlformats.org/", rel = ns + "officeDocument/2006/relationships";
            string sheet = string.Concat(rows.Select(r => "<row>" + string.Concat(r.Select(c => "<c t='inlineStr'><is><t>" + c + "</t></is></c>")) + "</row>"));
            string[] parts = {
                "xl/workbook.xml", "<workbook xmlns='" + ns + "spreadsheetml/2006/main' xmlns:r='" + rel + "'><sheets><sheet name='Sheet1' sheetId='1' r:id='r1'/></sheets></workbook>",
                "xl/_rels/workbook.xml.rels", "<Relationships xmlns='" + ns + "package/2006/relationships'><Relationship Id='r1' Type='" + rel + "/worksheet' Target='worksheets/sheet1.xml'/></Relationships>",
                "xl/worksheets/sheet1.xml", "<worksheet xmlns='" + ns + "spreadsheetml/2006/main'><sheetData>" + sheet + "</sheetData></worksheet>" };
            using (var zip = System.IO.Compression.ZipFile.Open(path, System.IO.Compression.ZipArchiveMode.Create))
                for (int i = 0; i < parts.Length; i += 2)
                    using (var w = new System.IO.StreamWriter(zip.CreateEntry(parts[i]).Open())) w.Write(parts[i + 1]);
            return path;
        }

        /// <summary>Runs action; its file dialog (Mono's) gets the path and Open, message boxes get OK; returns their texts.</summary>
        public static string ChooseFile(string path, Action action)
        {
            string texts = "";
            Ui.OnModal(action, f =>
            {
                string m = Ui.MessageBoxText(f);
                if (m != null) { texts += m; f.DialogResult = DialogResult.OK; return; }
                object dialog = F(f, "owner");
                F<Control>(dialog, "fileNameComboBox").Text = path;
                Click(dialog, "openSaveButton");
            });
            return texts;
        }
    }
}
