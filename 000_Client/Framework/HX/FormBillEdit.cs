/*
 * Edits one sheet held in the shared DataSet ds as a header row in MainTableName and its lines in
 * DetailTableName. InitData chains bsDetail to bsMain, so the grid shows only the current header's
 * lines. ReadHeader and ReadDetail reload both tables from the server with the SQL formats filled
 * with the sheet id. NewSheet and AddNewDetail add rows with defaults from InitDataRow. The
 * header's StatusID drives the UI: 0 allows editing, posting and adding lines, 1 allows
 * undo-posting, and -1 (no header) disables the buttons. A new sheet keeps SheetID -1 in every
 * table until CreateNewSheet swaps in the server-issued id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClientSys;
using ClientUtility;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace HX.PublicModule
{
    /// <summary>
    /// Generic sheet form: header panel, detail grid, post / undo-post / print buttons and lookups per detail column
    /// (dictSMI). The subclass sets the configuration fields, ds and bsDetail.DataMember, then calls base.InitData().
    /// Posting writes status 4, undo-post status 5; the database completes them (4→1, 5→0) and the sheet is read again.
    /// </summary>
    public class FormBillEdit : FormBase
    {
        // With no header row yet Mono gives a relation-chained BindingSource a plain list that lacks the detail
        // table's columns and relations, so nothing could be chained to it; this one describes the detail rows anyway.
        class RelationBindingSource : BindingSource
        {
            /// <summary>
            /// The base descriptors are used unless the source is a BindingSource over a DataSet,
            /// DataMember names one of its relations, and the current list is not already typed.
            /// Only in that case are the columns read from the relation's child table view, so the
            /// grid still gets the detail columns while the header is empty.
            /// </summary>
            public override System.ComponentModel.PropertyDescriptorCollection GetItemProperties(System.ComponentModel.PropertyDescriptor[] listAccessors)
            {
                BindingSource parent = DataSource as BindingSource;
                DataSet set = parent == null ? null : parent.DataSource as DataSet;
                DataRelation rel = set == null || string.IsNullOrEmpty(DataMember) ? null : set.Relations[DataMember];
                if (rel == null || List is System.ComponentModel.ITypedList) return base.GetItemProperties(listAccessors);
                return ((System.ComponentModel.ITypedList)rel.ChildTable.DefaultView).GetItemProperties(listAccessors);
            }
        }

        /// <summary>
        /// SheetSQLFormat and DetailSQLFormat are format strings whose {0} receives the numeric
        /// sheet id in ReadDetail. SheetCode is the prefix of the permission codes ("999"
        /// edit/refresh, "005" print) and of the default report name "R" + SheetCode.
        /// </summary>
        public string SheetCode, SheetNameNoCode, SheetListCode, SheetSQLFormat, DetailSQLFormat, GridFirstEditFieldName,
            ReportTemplateName, SheetSumFieldFormat, SheetMastField, StoIDFieldName, ischeckColor, strGoodsGroupId;
        public int SizeBandShowIndex = -1;
        public bool IsShowStoWarning;
        public ButtonEdit txt_SheetCodeControl;
        public ImageComboBoxEdit icbe_StatusControl;
        public TextEdit txt_BarCodeControl;
        public GridControl gc_DetailControl;
        public GridView gv_DetailControl;
        public BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Until InitData runs, DataMember holds the name of the header-to-detail relation set by
        /// the subclass.
        /// </summary>
        public BindingSource bsDetail = new RelationBindingSource();
        /// <summary>
        /// Keyed by the FieldName of a detail grid column; DetailKeyDown opens the lookup stored
        /// under the focused column.
        /// </summary>
        public Dictionary<string, SelectDataInfo> dictSMI = new Dictionary<string, SelectDataInfo>();
        public PanelControl panelHead = new PanelControl();
        public PanelControl panelControl2 = new PanelControl();
        public PopupContainerEdit btn_Func = new PopupContainerEdit();
        public PopupContainerControl pop_Func = new PopupContainerControl();
        public PopupContainerControl pop_Send = new PopupContainerControl();
        public SimpleButton btn_OK = new SimpleButton();
        public SimpleButton btn_UndoOK = new SimpleButton();
        public SimpleButton btn_Print = new SimpleButton();
        readonly LabelControl lbl_Msg = new LabelControl();

        public FormBillEdit()
        {
            panelHead.Dock = DockStyle.Top;
            panelHead.Height = 60;
            panelControl2.Dock = DockStyle.Bottom;
            panelControl2.Height = 40;
            // Buttons are 80 wide at x 10, 95 and 180, leaving 5-pixel gaps; btn_Func follows at
            // 265.
            Place(btn_OK, "btn_OK", "过帐", 10);
            Place(btn_UndoOK, "btn_UndoOK", "撤消过帐", 95);
            Place(btn_Print, "btn_Print", "打印", 180);
            btn_Func.Name = "btn_Func";
            btn_Func.Text = "功能";
            btn_Func.Properties.PopupControl = pop_Func;
            btn_Func.SetBounds(265, 8, 75, 24);
            lbl_Msg.Name = "lbl_Msg";
            lbl_Msg.AutoSize = true;
            lbl_Msg.Location = new System.Drawing.Point(480, 12);
            panelControl2.Controls.Add(btn_Func);
            panelControl2.Controls.Add(lbl_Msg);
            pop_Func.Visible = false;
            pop_Send.Visible = false;
            Controls.Add(pop_Func);
            Controls.Add(pop_Send);
            Controls.Add(panelControl2);
            Controls.Add(panelHead);
            // Arguments are the status the header must have, the status to write, the event action
            // for AddEvent and the confirmation text.
            btn_OK.Click += (s, e) => ChangeStatus(0, 4, 2, "您确定要单据过帐吗？");
            btn_UndoOK.Click += (s, e) => ChangeStatus(1, 5, 3, "您确定要撤销过账吗？");
            btn_Print.Click += (s, e) => Print();
        }

        void Place(SimpleButton b, string name, string text, int x)
        {
            b.Name = name;
            b.Text = text;
            b.SetBounds(x, 8, 80, 24);
            panelControl2.Controls.Add(b);
        }

        /// <summary>
        /// Null when the header list is empty (Position -1) or the position is out of range, so
        /// callers can test one value.
        /// </summary>
        DataRowView Main { get { return bsMain.Position >= 0 && bsMain.Position < bsMain.Count ? bsMain.Current as DataRowView : null; } }

        /// <summary>
        /// -1 stands for no header, so every status test below (== 0, == 1, &gt;= 0) fails.
        /// </summary>
        int Status { get { DataRowView m = Main; return m == null ? -1 : Convert.ToInt32(m["StatusID"]); } }

        /// <summary>Binds header, detail and grid from the configuration the subclass has set.</summary>
        public override void InitData()
        {
            da = User.RemotingFactory.CreatePDataAccess();
            bsMain.DataSource = ds;
            bsMain.DataMember = MainTableName;
            // The relation name is kept in a local and reapplied after DataSource points at
            // bsMain, so the detail list follows the current header through that relation.
            string relation = bsDetail.DataMember;
            bsDetail.DataMember = "";
            bsDetail.DataSource = bsMain;
            bsDetail.DataMember = relation;
            if (gc_DetailControl != null) gc_DetailControl.DataSource = bsDetail;
            BindingSourceObjs = new object[] { bsMain, bsDetail };
            GridViewObjs = new object[] { gv_DetailControl };
            if (gv_DetailControl != null) gv_DetailControl.KeyDown += DetailKeyDown;
            // The sheet list opens unless DataSetChange returns 2; Move and Print stop on the same
            // value.
            if (txt_SheetCodeControl != null) txt_SheetCodeControl.ButtonClick += (s, e) => { if (DataSetChange() != 2) SheetManage.Open(SheetListCode, new object[] { ds, bsMain }, MdiParent); };
        }

        // Enter in a detail cell with a lookup (dictSMI) picks a row and fills the detail row from it.
        void DetailKeyDown(object sender, KeyEventArgs e)
        {
            GridView gv = gv_DetailControl;
            // Only Enter on a column that has a lookup in dictSMI is handled; other keys reach the
            // grid untouched.
            if (e.KeyCode != Keys.Return || gv.FocusedColumn == null || !dictSMI.ContainsKey(gv.FocusedColumn.FieldName)) return;
            // Lookups run only on an open sheet (status 0), in an editable grid and writable
            // column, with a current detail row.
            if (Status != 0 || !gv.Editable || gv.FocusedColumn.OptionsColumn.ReadOnly || bsDetail.Current == null) return;
            string field = gv.FocusedColumn.FieldName;
            // Uses the editor's uncommitted text when a cell is being edited, else the stored cell
            // value.
            string text = Convert.ToString(gv.EditingValue ?? ((DataRowView)bsDetail.Current)[field]);
            // The lookup writes into the DataRowView directly. The open editor is set to the
            // stored value so that CloseEditor does not post the old typed text back over it.
            if (SelectModulesMgr.ShowSelectForm(dictSMI[field], text) && gv.ActiveEditor != null)
                gv.EditingValue = ((DataRowView)bsDetail.Current)[field];
            gv.CloseEditor();
            // Marked handled so the grid does not also act on Enter.
            e.Handled = true;
        }

        public override void SetBarTool()
        {
            // GetEdit decides from the status and the edit permission code; the result sets both
            // control editability and the Save/Add/Delete buttons.
            bool edit = GetEdit(Status, SheetCode + "999");
            SetControlEditStatus(edit);
            // Comma-separated toolbar button names passed to SetButton; the optional ones are
            // appended by permission.
            string list = "Help,Table,Exit,First,Previous,Next,Last";
            if (edit) list += ",Save,Add,Delete";
            if (PermissionManage.Permission(SheetCode + "005", false)) list += ",Print";
            if (PermissionManage.Permission(SheetCode + "999", false)) list += ",Refresh";
            SetButton(list);
        }

        protected virtual void SetControlEditStatus(bool canEdit)
        {
            int status = Status;
            if (gv_DetailControl != null) gv_DetailControl.OptionsBehavior.Editable = canEdit;
            if (txt_BarCodeControl != null) txt_BarCodeControl.Properties.ReadOnly = !canEdit;
            // The three buttons follow the status only, not canEdit: post needs 0, undo-post needs
            // 1, print needs any header.
            btn_OK.Enabled = status == 0;
            btn_UndoOK.Enabled = status == 1;
            btn_Print.Enabled = status >= 0;
        }

        /// <summary>Loads one sheet (header and detail) by its id, replacing what the form shows.</summary>
        public void ReadHeader(string sheetId)
        {
            // Clearing every table first leaves only the requested sheet in ds.
            ds.Clear();
            ReadDetail(sheetId);
            // Find returns -1 when the id is absent (for example after a failed load); Math.Max
            // moves to the first row instead.
            bsMain.Position = Math.Max(0, bsMain.Find("SheetID", Convert.ToInt32(sheetId)));
            SetBarTool();
        }

        /// <summary>Loads the current sheet again (detail and header).</summary>
        public void ReadDetail()
        {
            DataRowView m = Main;
            // Ids of 0 or less (a new sheet is -1) are not on the server, so nothing is reloaded.
            if (m != null && Convert.ToInt32(m["SheetID"]) > 0) ReadDetail(m["SheetID"].ToString());
        }

        protected virtual void ReadDetail(string sheetId)
        {
            try
            {
                // The grid is detached while rows are merged and reattached in finally, so an
                // error still leaves it bound.
                if (gc_DetailControl != null) gc_DetailControl.DataSource = null;
                // The id goes through Int64, so only a number is formatted into the SQL. A
                // non-numeric id throws here and is reported in the message box.
                string id = Convert.ToInt64(sheetId).ToString();
                ds.Merge(da.DataSetLoad(User.HostName, MainTableName, string.Format(SheetSQLFormat, id)));
                ds.Merge(da.DataSetLoad(User.HostName, DetailTableName, string.Format(DetailSQLFormat, id)));
                // Accepting changes marks the loaded rows as unchanged, so they do not count as
                // pending edits.
                ds.Tables[DetailTableName].AcceptChanges();
                ds.Tables[MainTableName].AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (gc_DetailControl != null) gc_DetailControl.DataSource = bsDetail;
            }
        }

        /// <summary>Adds the header of a new sheet (SheetID -1, status 0) with one blank detail line.</summary>
        public override bool NewSheet()
        {
            try
            {
                DataTable t = ds.Tables[MainTableName];
                // Returns true without adding when an unsaved sheet (-1) already exists, so at
                // most one new header exists.
                if (t.Select("SheetID = -1").Length > 0) return true;
                DataRow r = t.NewRow();
                // InitDataRow fills only DBNull cells; the assignments after it override its
                // defaults for these columns.
                InitDataRow(r);
                r["SheetID"] = -1;
                r["SheetCode"] = "";
                r["StatusID"] = 0;
                // SetIf skips columns the header table does not have, so subclasses' tables need
                // not carry them all.
                SetIf(r, "SheetDate", User.DDate);
                SetIf(r, "MakerID", User.UserID);
                SetIf(r, "MakerName", User.UserName);
                SetIf(r, "AuditorID", -1);
                SetIf(r, "SheetLocID", User.LocationID);
                if (!string.IsNullOrEmpty(StoIDFieldName)) SetIf(r, StoIDFieldName, 0);
                t.Rows.Add(r);
                // The new header must be current before AddNewDetail, which reads Main and Status.
                bsMain.Position = bsMain.Find("SheetID", -1);
                AddNewDetail();
            }
            catch
            {
                // Any failure while building the row is reported only as false.
                return false;
            }
            return true;
        }

        static void SetIf(DataRow r, string column, object value)
        {
            // A null value is stored as DBNull.Value.
            if (r.Table.Columns.Contains(column)) r[column] = value ?? DBNull.Value;
        }

        /// <summary>Default values of a new row: "" for text, -1 for ids, 0 for other numbers, false for flags.</summary>
        public void InitDataRow(DataRow row)
        {
            foreach (DataColumn c in row.Table.Columns)
            {
                // Cells already set, auto-increment columns and computed columns are left alone.
                // For example, an int column StoID gets -1 and Qty gets 0; DateTime and other
                // types stay DBNull.
                if (row[c] != DBNull.Value || c.AutoIncrement || c.Expression != "") continue;
                Type t = c.DataType;
                if (t == typeof(string)) row[c] = "";
                else if (t == typeof(bool)) row[c] = false;
                else if (t == typeof(int) || t == typeof(long) || t == typeof(short)) row[c] = c.ColumnName.EndsWith("ID") ? -1 : 0;
                else if (t == typeof(decimal) || t == typeof(double) || t == typeof(float)) row[c] = 0;
            }
        }

        /// <summary>Adds a blank detail line to the current active sheet and makes it current; false when none is added.</summary>
        protected virtual bool AddNewDetail()
        {
            DataRowView m = Main;
            // Lines are added only to an open sheet (status 0).
            if (m == null || Status != 0) return false;
            DataTable t = ds.Tables[DetailTableName];
            DataRow r = t.NewRow();
            InitDataRow(r);
            r["SheetID"] = m["SheetID"];
            // DetailID and ShowOrder get one past the largest value among this sheet's lines:
            // existing 1, 2 and 5 give 6.
            SetIf(r, "DetailID", NextValue(t, "DetailID", m["SheetID"]));
            SetIf(r, "ShowOrder", NextValue(t, "ShowOrder", m["SheetID"]));
            t.Rows.Add(r);
            // The new row is taken to be last in bsDetail's order.
            bsDetail.MoveLast();
            if (gv_DetailControl != null && GridFirstEditFieldName != null && gv_DetailControl.Columns[GridFirstEditFieldName] != null)
                gv_DetailControl.FocusedColumn = gv_DetailControl.Columns[GridFirstEditFieldName];
            return true;
        }

        static int NextValue(DataTable t, string column, object sheetId)
        {
            // A missing column yields 0, which SetIf then does not write.
            if (!t.Columns.Contains(column)) return 0;
            int max = 0;
            // CurrentRows skips deleted rows. SheetIDs are compared as strings, so an int and a
            // long id still match.
            foreach (DataRow r in t.Select("", "", DataViewRowState.CurrentRows))
                if (Convert.ToString(r["SheetID"]) == Convert.ToString(sheetId) && r[column] != DBNull.Value) max = Math.Max(max, Convert.ToInt32(r[column]));
            return max + 1;
        }

        /// <summary>Merges detail lines of the current sheet with equal key columns, summing the sum columns into the first.</summary>
        public void MergeRepeatDetail(string[] keyColumns, string[] sumColumns)
        {
            DataRowView m = Main;
            if (m == null) return;
            var groups = ds.Tables[DetailTableName].Select("", "ShowOrder", DataViewRowState.CurrentRows)
                .Where(r => Convert.ToString(r["SheetID"]) == Convert.ToString(m["SheetID"]))
                .GroupBy(r => string.Join("\u0001", keyColumns.Select(k => Convert.ToString(r[k]))));
            // Example: two lines with equal keys and Qty 3 and 2 leave one line with Qty 5.
            foreach (var g in groups.Where(g => g.Count() > 1))
            {
                DataRow first = g.First();
                foreach (string c in sumColumns)
                    first[c] = g.Sum(r => r[c] == DBNull.Value ? 0m : Convert.ToDecimal(r[c]));
                // The rows are listed before deleting so the group is not changed while it is
                // enumerated.
                foreach (DataRow r in g.Skip(1).ToList()) r.Delete();
            }
        }

        /// <summary>Starts a new sheet from a copy of a header and its detail lines.</summary>
        public void Copy(DataRowView main, DataTable detail)
        {
            // These header columns keep the values NewSheet gave the new sheet instead of the
            // source's.
            string[] keep = { "SheetID", "SheetCode", "StatusID", "SheetDate", "AccDate", "MakerID", "MakerName", "AuditorID", "AuditorName", "SheetLocID" };
            ds.Clear();
            NewSheet();
            DataRowView m = Main;
            if (m == null) return;
            foreach (DataColumn c in main.Row.Table.Columns)
                if (!keep.Contains(c.ColumnName) && m.Row.Table.Columns.Contains(c.ColumnName)) m.Row[c.ColumnName] = main[c.ColumnName];
            DataTable t = ds.Tables[DetailTableName];
            // Removes the blank line NewSheet added. A row still in the Added state is dropped
            // from the table by Delete.
            foreach (DataRow r in t.Select("SheetID = -1")) r.Delete();
            int n = 0;
            foreach (DataRow src in detail.Select("", "", DataViewRowState.CurrentRows))
            {
                DataRow r = t.NewRow();
                foreach (DataColumn c in detail.Columns)
                    if (t.Columns.Contains(c.ColumnName)) r[c.ColumnName] = src[c];
                // After copying, InitDataRow only fills the cells the source left DBNull.
                InitDataRow(r);
                n++;
                // Copied lines join the new sheet and are renumbered 1..n in source order.
                r["SheetID"] = -1;
                SetIf(r, "DetailID", n);
                SetIf(r, "ShowOrder", n);
                t.Rows.Add(r);
            }
        }

        /// <summary>Numbers a new sheet (SheetID -1): header, the listed tables' rows of it and the create event.</summary>
        public override bool CreateNewSheet()
        {
            DataRowView m = Main;
            // A sheet that is not new (or no header) needs no number and counts as success.
            if (m == null || Convert.ToInt32(m["SheetID"]) != -1) return true;
            try
            {
                string[] code = CreateSheetCode();
                m.Row["SheetID"] = code[0];
                m.Row["SheetCode"] = code[1];
                // Every listed table with a SheetID column gets the new id on its rows still
                // marked -1. The header was set above, and the event table is skipped.
                foreach (string t in Tables ?? new string[0])
                    if (t != MainTableName && t != "BP_SheetEvent" && ds.Tables.Contains(t) && ds.Tables[t].Columns.Contains("SheetID"))
                        foreach (DataRow r in ds.Tables[t].Select("SheetID = -1")) r["SheetID"] = code[0];
                // Records a create event (action 0) with the new id and code.
                AddEvent(SheetCode, SheetNameNoCode, code[0], code[1], 0, "");
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>"SheetID,SheetCode" of a new sheet of MainTableName from the server.</summary>
        public string[] CreateSheetCode()
        {
            // The server answers with "id,code" in one string, split here into two elements.
            return da.GetSerialNumber(User.HostName, Convert.ToInt32(User.LocationID), MainTableName).ToString().Split(',');
        }

        public override void Add() { AddNewDetail(); }

        public override void Delete()
        {
            // Lines can be removed only from an open sheet.
            if (Status != 0 || bsDetail.Current == null) return;
            if (MessageBox.Show("您确定删除吗？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                bsDetail.RemoveCurrent();
        }

        public override bool Save()
        {
            DataRowView m = Main;
            if (m == null || Status != 0) return false;
            // A modify event (action 1) is added before the save, so it is saved with the sheet; 0
            // from Save means success.
            AddEvent(SheetCode, SheetNameNoCode, m["SheetID"].ToString(), m["SheetCode"].ToString(), 1, "");
            return Save(false) == 0;
        }

        /// <summary>Saves the current sheet and starts a new one.</summary>
        public override void Refresh()
        {
            // Only an open sheet is saved first; a nonzero save result keeps the current sheet
            // shown.
            if (ds == null || (Status == 0 && Save(true) != 0)) return;
            ds.Clear();
            NewSheet();
        }

        public override void First() { Move(() => bsMain.MoveFirst()); }
        public override void Previous() { Move(() => bsMain.MovePrevious()); }
        public override void Next() { Move(() => bsMain.MoveNext()); }
        public override void Last() { Move(() => bsMain.MoveLast()); }

        void Move(Action move)
        {
            // The move is skipped when DataSetChange returns 2; otherwise the newly current sheet
            // is reloaded from the server.
            if (DataSetChange() == 2) return;
            move();
            ReadDetail();
        }

        /// <summary>Checks a sheet before posting; false blocks it.</summary>
        protected virtual bool CheckOK()
        {
            // bsDetail counts only the lines of the current header.
            if (bsDetail.Count == 0)
            {
                MessageBox.Show("单据明细条目不能为空");
                return false;
            }
            return true;
        }

        // Post (0→4, event 2; the sheet as shown is saved first, so the post is an update of it) or undo post (1→5, event 3); after saving, the sheet is read again.
        void ChangeStatus(int from, int to, int eventType, string question)
        {
            DataRowView m = Main;
            if (m == null || Status != from) return;
            if (MessageBox.Show(question, "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK) return;
            // Pending edits are committed so the checks and the save see them.
            EndEdits();
            // Only posting validates and saves the sheet first; undo-post changes the status of
            // the stored sheet as is.
            if (from == 0 && (!CheckOK() || Save(false) != 0)) return;
            DataTable ev = ds.Tables["BP_SheetEvent"];
            // The event count and the old header values are kept so that a failed save can be
            // undone below.
            int events = ev == null ? 0 : ev.Rows.Count;
            object[] old = { m["StatusID"], Get(m, "AuditorID"), Get(m, "AuditorName") };
            AddEvent(SheetCode, SheetNameNoCode, m["SheetID"].ToString(), m["SheetCode"].ToString(), eventType, "");
            m["StatusID"] = to;
            SetIf(m.Row, "AuditorID", User.UserID);
            SetIf(m.Row, "AuditorName", User.UserName);
            // Ends the row edit so the new status and auditor are in the row before saving.
            m.EndEdit();
            if (Save(false) == 0)
            {
                // Reloads the sheet so the form shows the final status the database writes.
                ReadHeader(m["SheetID"].ToString());
                return;
            }
            // On a failed save, the header's status and auditor are restored, and the event rows
            // added since the count was taken are removed from the end.
            m.Row["StatusID"] = old[0];
            SetIf(m.Row, "AuditorID", old[1]);
            SetIf(m.Row, "AuditorName", old[2]);
            ev = ds.Tables["BP_SheetEvent"];
            while (ev.Rows.Count > events) ev.Rows.RemoveAt(ev.Rows.Count - 1);
        }

        static object Get(DataRowView m, string column)
        {
            // A missing column gives null, which SetIf restores as DBNull.
            return m.Row.Table.Columns.Contains(column) ? m[column] : null;
        }

        /// <summary>Data the sheet report prints.</summary>
        protected virtual DataSet GetDataSet() { return ds; }

        public override void Print()
        {
            DataRowView m = Main;
            // The header is captured now; the print handler uses its SheetID even if the dialog
            // stays open.
            if (m == null || DataSetChange() == 2) return;
            DevReport.MessageBoxForm msg = new DevReport.MessageBoxForm();
            msg.PrintEvents += () =>
            {
                int op = (int)msg._DialogResult;
                // Only dialog results up to Preview print; op is passed on as the print mode.
                if (op <= (int)DevReport.MyDialogResult.Preview)
                    DevReport.DevPrint.PrintDevReport(op, string.IsNullOrEmpty(ReportTemplateName) ? "R" + SheetCode : ReportTemplateName, GetDataSet(), m["SheetID"].ToString());
            };
            msg.ShowDialog();
        }

        /// <summary>Shows the goods of the current detail line (strGoodsGroupId) under the buttons.</summary>
        public void showMsg()
        {
            DataRowView d = bsDetail.Current as DataRowView;
            // Without a current line the label is cleared; missing goods columns print as empty
            // text.
            lbl_Msg.Text = d == null ? "" : "商品：" + Convert.ToString(Get(d, "GoodsGroupCode")) + " " + Convert.ToString(Get(d, "GoodsGroupName")) + " (" + strGoodsGroupId + ")";
        }
    }
}
