using System.Collections;
using System.Data;
using ClientSys;

namespace P001.M040
{
    /// <summary>
    /// Opens the size view of a sheet (F002 for Diff, F003 for 盘点调整单, F001 for Repeat) with the
    /// sheet header and its lines, and passes the view's rows back: OK through SizeViewChangeEvent,
    /// the view's Save through SizeViewSaveDateEvent.
    /// </summary>
    public class SizeViewManage
    {
        public delegate void SizeViewChange(DataTable dt);
        public delegate void SizeViewSaveDate(DataTable dt);

        public SizeViewChange SizeViewChangeEvent;
        public SizeViewSaveDate SizeViewSaveDateEvent;

        private PopupFormType popupTypeStyle;
        public PopupFormType PopupTypeStyle
        {
            get { return popupTypeStyle; }
            set { popupTypeStyle = value; }
        }

        /// <summary>
        /// Columns of the lines the view reads: "GCodeID" names the size, any other entry the quantity,
        /// copied into the view's Quantity column when the lines have none.
        /// </summary>
        public Hashtable FieldsList = new Hashtable();

        public void ShowSizeViewForm(Hashtable header, DataRow[] detailRows)
        {
            DataTable dt = detailRows.Length > 0 ? detailRows[0].Table.Clone() : new DataTable("Detail");
            foreach (DataRow r in detailRows) dt.ImportRow(r);
            foreach (string c in new string[] { "GoodsCode", "GCodeID" })
                if (!dt.Columns.Contains(c)) dt.Columns.Add(c);
            if (!dt.Columns.Contains("Quantity"))
            {
                dt.Columns.Add("Quantity", typeof(decimal));
                foreach (DictionaryEntry f in FieldsList)
                {
                    string field = f.Value.ToString();
                    if (f.Key.ToString() == "GCodeID" || !dt.Columns.Contains(field)) continue;
                    foreach (DataRow r in dt.Rows) r["Quantity"] = r[field];
                }
            }
            StyleCore.StyleView.FormSizeView frm;
            if (popupTypeStyle == PopupFormType.Diff) frm = new F002(header, dt);
            else if (popupTypeStyle == PopupFormType.盘点调整单) frm = new F003(header, dt);
            else frm = new F001(header, dt);
            frm.sendEvent += delegate (DataTable t) { if (SizeViewChangeEvent != null) SizeViewChangeEvent(t); };
            frm.SaveDateEvent += delegate (DataTable t) { if (SizeViewSaveDateEvent != null) SizeViewSaveDateEvent(t); };
            frm.MdiParent = User.ParentForm;
            frm.Show();
        }
    }
}
