/*
 * Offers a searchable, paged pick list for one registered lookup type and hands the chosen row
 * back to its owner. InitControl selects the ModulesInfo, rebuilds the grid columns when the type
 * changes and loads the first page, either from the server or from a DataSet passed in. NextPage
 * then appends pages, and Search loads all remaining rows once before filtering on the client.
 * Every server read goes through Query, which joins WhereString, FilterString and a condition onto
 * the registered SQL, and ValueList is filled only by Fill, which OK and GetData call.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using P001.GALSATIX;

namespace P001.M010
{
    /// <summary>
    /// Lookup panel of the PopupType editors: a grid over the ModulesInfo registered for the type
    /// ("Field:Caption" columns, Sql + WhereSql narrowed by WhereString and FilterString), paged by
    /// MyDataNavigator and searched by the text box. A pick (double-click or Enter) copies every
    /// column of the row into ValueList and closes the owner's popup.
    /// </summary>
    public class PopupContainerControlBase : PopupContainerControl
    {
        private GroupControl group;
        private PanelControl pTop;
        private PanelControl pBottom;
        private LabelControl lb;
        private TextEdit txt_Search;
        private SimpleButton btn_Search;
        private GridControl grid;
        private GridView gv;
        private MyDataNavigator mydn;

        private BindingSource bs = new BindingSource();
        private DataTable table = new DataTable("Type");
        private Hashtable valueList = new Hashtable();
        private RemotingUtility.IRDataAccess da = null;
        private ModulesInfo mi = null;
        private PopupType popupType;
        private DataSet initDataSet = null;
        /// <summary>
        /// True once table holds every row the query can return; it stops NextPage from fetching
        /// and lets Search filter without reloading.
        /// </summary>
        private bool allLoaded = false;
        private string whereString = "";
        private string filterString = "";

        /// <summary>Kept for the editors; every caller sets it false.</summary>
        public bool IsQuery { get; set; }

        /// <summary>Load the first page when InitControl runs; a typed-code check turns it off for one call of GetData.</summary>
        public bool IsAutoQuery = true;

        /// <summary>Extra SQL condition on the lookup rows.</summary>
        public string WhereString
        {
            get { return whereString; }
            set { whereString = value ?? ""; }
        }

        /// <summary>Second extra SQL condition on the lookup rows.</summary>
        public string FilterString
        {
            get { return filterString; }
            set { filterString = value ?? ""; }
        }

        /// <summary>Columns of the picked (or found) row by column name; empty when nothing was picked or found.</summary>
        public Hashtable ValueList
        {
            get { return valueList; }
        }

        public PopupContainerControlBase()
        {
            InitializeComponent();
            bs.DataSource = table;
            grid.DataSource = bs;
            mydn.GridView = gv;
            mydn.PaginationEvent += new MyDataNavigator.PagerEvent(NextPage);
            // The navigator shows the 1-based position of the focused row, so handle 0 is shown as
            // 1.
            gv.FocusedRowChanged += delegate (object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) { mydn.DispalyText(e.FocusedRowHandle + 1); };
            // Enter in the grid and a double-click both pick the focused row through OK, while
            // Enter in the search box searches.
            gv.KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) OK(); };
            grid.DoubleClick += delegate { OK(); };
            btn_Search.Click += delegate { Search(txt_Search.Text); };
            txt_Search.KeyPress += delegate (object sender, KeyPressEventArgs e) { if (e.KeyChar == '\r') Search(txt_Search.Text); };
        }

        public void InitControl(PopupType type)
        {
            InitControl(type, null);
        }

        /// <summary>
        /// Selects the lookup; with a DataSet (User.IsSyncData) its table of the lookup's TableName is shown
        /// instead of the server's rows.
        /// </summary>
        public void InitControl(PopupType type, DataSet initDataSet)
        {
            if (ModulesRegister.ModulesInfoList.Count == 0) ModulesRegister.Register();
            // Columns are rebuilt only on the first call or a change of type, so reopening the
            // same lookup keeps the grid's column layout.
            bool changed = mi == null || popupType != type;
            popupType = type;
            this.initDataSet = initDataSet;
            mi = (ModulesInfo)ModulesRegister.ModulesInfoList[type];
            valueList.Clear();
            // Without a registered entry the method stops here, leaving caption, columns and rows
            // as they were and ValueList empty.
            if (mi == null) return;
            group.Text = mi.Caption;
            if (changed) SetColumns();
            if (IsAutoQuery) Reload();
        }

        /// <summary>Looks one row up by an SQL condition (e.g. "StoCode='01'") and fills ValueList from it.</summary>
        public void GetData(string condition)
        {
            // Reset before anything else, so even an early return leaves the next InitControl
            // loading its first page.
            IsAutoQuery = true;
            valueList.Clear();
            if (mi == null || condition == null || condition.Trim() == "") return;
            // Only the first result row is used, and with no match Fill(null) leaves ValueList
            // empty.
            DataTable t = Access().DataSetLoad(User.HostName, "Type", Query(condition)).Tables["Type"];
            Fill(t.Rows.Count > 0 ? t.Rows[0] : null);
        }

        /// <summary>As GetData(condition), over the table of the DataSet given to InitControl ("" = the lookup's TableName).</summary>
        public void GetData(string condition, string tableName)
        {
            DataTable local = LocalTable(tableName);
            if (local == null)
            {
                GetData(condition);
                return;
            }
            IsAutoQuery = true;
            valueList.Clear();
            if (condition == null || condition.Trim() == "") return;
            // Here the condition is evaluated in DataTable.Select expression syntax, not sent to
            // the server as SQL.
            DataRow[] rows = local.Select(condition);
            Fill(rows.Length > 0 ? rows[0] : null);
        }

        /// <summary>Shows the rows whose shown columns contain the text (all rows when empty).</summary>
        public void Search(string text)
        {
            if (mi == null) return;
            txt_Search.Text = text;
            text = (text ?? "").Trim();
            // A search must see all rows, not only the loaded pages, so the first non-empty search
            // replaces table with the whole query result and marks it fully loaded.
            if (text != "" && !allLoaded)
            {
                Bind(Access().DataSetLoad(User.HostName, "Type", Query("")).Tables["Type"]);
                allLoaded = true;
            }
            string filter = "";
            if (text != "")
            {
                string like = "";
                // Quotes are doubled and wildcard and bracket characters are wrapped in brackets
                // so the text matches literally; a%b becomes like '%a[%]b%'.
                foreach (char c in text.Replace("'", "''"))
                    like += (c == '[' || c == ']' || c == '*' || c == '%') ? "[" + c + "]" : c.ToString();
                foreach (string field in ShownFields())
                {
                    if (!table.Columns.Contains(field)) continue;
                    // Each shown column is converted to string so numeric and date columns match
                    // too, and the tests are joined with or.
                    filter += (filter == "" ? "" : " or ") + string.Format("Convert([{0}], 'System.String') like '%{1}%'", field, like);
                }
                // When no shown field exists in the table, 1 = 0 hides every row instead of an
                // empty filter showing them all.
                if (filter == "") filter = "1 = 0";
            }
            bs.Filter = filter;
        }

        private void Reload()
        {
            txt_Search.Text = "";
            bs.Filter = "";
            mydn.MaxRow = User.PageSize;
            mydn.MaxRows = User.PageSize;
            mydn.StartRow = 0;
            DataTable local = LocalTable("");
            if (local != null)
            {
                // Local rows are copied, so filtering and binding never alter the DataSet passed
                // in; with a condition only the matching rows are copied.
                Bind(Where("") == "" ? local.Copy() : Copy(local.Select(Where(""))));
                allLoaded = true;
                mydn.TotalRows = table.Rows.Count;
            }
            else
            {
                string sql = Query("");
                Bind(Access().DataSetLoadByPage(User.HostName, "Type", sql, 0, mydn.MaxRows).Tables["Type"]);
                // The total counts the same query wrapped as a derived table. With a page size of
                // 50 and 120 rows, the first page holds 50, allLoaded stays false and NextPage
                // fetches the rest.
                mydn.TotalRows = Convert.ToInt32(Access().GetFieldValue(User.HostName, "select count(*) from (" + sql + ") C"));
                allLoaded = table.Rows.Count >= mydn.TotalRows;
            }
            mydn.DispalyText(table.Rows.Count > 0 ? 1 : 0);
        }

        /// <summary>Next page for the navigator: appends rows from StartRow.</summary>
        private DataTable NextPage()
        {
            if (mi != null && !allLoaded)
            {
                // Rows fetched from mydn.StartRow are merged onto the existing table; allLoaded
                // turns true once the count reaches the total from Reload.
                table.Merge(Access().DataSetLoadByPage(User.HostName, "Type", Query(""), mydn.StartRow, mydn.MaxRows).Tables["Type"]);
                allLoaded = table.Rows.Count >= mydn.TotalRows;
            }
            return table;
        }

        private void OK()
        {
            // A negative focused handle yields no row, so ValueList is emptied and nothing is
            // closed.
            DataRow row = gv.FocusedRowHandle >= 0 ? gv.GetDataRow(gv.FocusedRowHandle) : null;
            Fill(row);
            if (row == null) return;
            // In a popup editor the owner's popup is closed; otherwise the hosting form gets
            // DialogResult OK.
            if (OwnerEdit != null)
            {
                OwnerEdit.ClosePopup();
            }
            else
            {
                Form form = FindForm();
                if (form != null) form.DialogResult = DialogResult.OK;
            }
        }

        private void Fill(DataRow row)
        {
            valueList.Clear();
            if (row == null) return;
            // Every column of the row is copied, not only the shown ones, keyed by column name.
            foreach (DataColumn c in row.Table.Columns)
                valueList[c.ColumnName] = row[c];
        }

        private void Bind(DataTable t)
        {
            // The grid follows table through bs, so Search and NextPage act on whichever table was
            // bound last.
            table = t;
            bs.DataSource = table;
        }

        private static DataTable Copy(DataRow[] rows)
        {
            // With no rows there is no schema to clone, so an empty table without columns is
            // returned.
            DataTable t = rows.Length > 0 ? rows[0].Table.Clone() : new DataTable("Type");
            foreach (DataRow r in rows) t.ImportRow(r);
            return t;
        }

        private DataTable LocalTable(string tableName)
        {
            if (initDataSet == null || mi == null) return null;
            // An empty name falls back to the lookup's TableName.
            string name = string.IsNullOrEmpty(tableName) ? mi.TableName : tableName;
            return initDataSet.Tables.Contains(name) ? initDataSet.Tables[name] : null;
        }

        private RemotingUtility.IRDataAccess Access()
        {
            // Created on first use and kept for the life of the control.
            if (da == null) da = User.RemotingFactory.CreatePDataAccess();
            return da;
        }

        /// <summary>WhereString, FilterString and the condition, joined with "and".</summary>
        private string Where(string condition)
        {
            string w = "";
            foreach (string c in new string[] { whereString, filterString, condition })
                if (c != null && c.Trim() != "") w += (w == "" ? "" : " and ") + "(" + c + ")";
            return w;
        }

        /// <summary>The registered query; wrapped as a derived table when a condition applies.</summary>
        private string Query(string condition)
        {
            string sql = mi.Sql + mi.WhereSql;
            string w = Where(condition);
            // Wrapping lets the conditions use the query's output column names whatever WhereSql
            // already contains.
            return w == "" ? sql : "select * from (" + sql + ") T where " + w;
        }

        private string[] ShownFields()
        {
            string[] fields = mi.Fileds ?? new string[0];
            string[] names = new string[fields.Length];
            for (int i = 0; i < fields.Length; i++) names[i] = fields[i].Split(':')[0];
            return names;
        }

        private void SetColumns()
        {
            gv.Columns.Clear();
            string[] fields = mi.Fileds ?? new string[0];
            for (int i = 0; i < fields.Length; i++)
            {
                string[] p = fields[i].Split(':');
                GridColumn col = new GridColumn();
                col.FieldName = p[0];
                // An entry without a caption part shows its field name, so "StoCode" is captioned
                // StoCode while "StoCode:Code" is captioned Code.
                col.Caption = p.Length > 1 ? p[1] : p[0];
                col.Name = "col" + p[0];
                col.Visible = true;
                col.VisibleIndex = i;
                gv.Columns.Add(col);
            }
        }

        /// <summary>
        /// Standard navigator buttons are all hidden; only the added custom buttons remain for
        /// paging.
        /// </summary>
        private void InitializeComponent()
        {
            this.group = new GroupControl();
            this.pTop = new PanelControl();
            this.pBottom = new PanelControl();
            this.lb = new LabelControl();
            this.txt_Search = new TextEdit();
            this.btn_Search = new SimpleButton();
            this.grid = new GridControl();
            this.gv = new GridView();
            this.mydn = new MyDataNavigator();
            this.SuspendLayout();
            // grid
            this.grid.Dock = DockStyle.Fill;
            this.grid.MainView = this.gv;
            this.grid.Name = "grid";
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv });
            this.gv.GridControl = this.grid;
            this.gv.Name = "gv";
            this.gv.OptionsBehavior.Editable = false;
            this.gv.OptionsView.ShowGroupPanel = false;
            // search bar
            this.lb.Location = new System.Drawing.Point(8, 10);
            this.lb.Name = "lb";
            this.lb.Text = "查找：";
            this.txt_Search.Location = new System.Drawing.Point(48, 7);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Size = new System.Drawing.Size(300, 21);
            this.btn_Search.Location = new System.Drawing.Point(356, 6);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(75, 23);
            this.btn_Search.Text = "查找";
            this.pTop.Controls.Add(this.lb);
            this.pTop.Controls.Add(this.txt_Search);
            this.pTop.Controls.Add(this.btn_Search);
            this.pTop.Dock = DockStyle.Top;
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(450, 35);
            // navigator
            this.mydn.Buttons.Append.Visible = false;
            this.mydn.Buttons.CancelEdit.Visible = false;
            this.mydn.Buttons.EndEdit.Visible = false;
            this.mydn.Buttons.First.Visible = false;
            this.mydn.Buttons.Last.Visible = false;
            this.mydn.Buttons.Next.Visible = false;
            this.mydn.Buttons.NextPage.Visible = false;
            this.mydn.Buttons.Prev.Visible = false;
            this.mydn.Buttons.PrevPage.Visible = false;
            this.mydn.Buttons.Remove.Visible = false;
            this.mydn.CustomButtons.AddRange(new NavigatorCustomButton[] {
                new NavigatorCustomButton(0), new NavigatorCustomButton(1),
                new NavigatorCustomButton(4), new NavigatorCustomButton(5)});
            this.mydn.Dock = DockStyle.Left;
            this.mydn.Name = "mydn";
            this.mydn.Size = new System.Drawing.Size(200, 31);
            this.mydn.TextLocation = NavigatorButtonsTextLocation.Begin;
            this.pBottom.Controls.Add(this.mydn);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(450, 35);
            // group
            this.group.Controls.Add(this.grid);
            this.group.Controls.Add(this.pBottom);
            this.group.Controls.Add(this.pTop);
            this.group.Dock = DockStyle.Fill;
            this.group.Name = "group";
            this.group.Text = "选择对象";
            this.Controls.Add(this.group);
            this.Name = "PopupContainerControlBase";
            this.Size = new System.Drawing.Size(450, 320);
            this.ResumeLayout(false);
        }
    }
}
