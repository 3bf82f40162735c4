/*
 * Copies the DataRows behind the BindingSource into a working list and shows them through a
 * separate read-only table whose columns come from the caption keys. Moving a line swaps two list
 * entries and rebuilds that table. The source rows themselves are never reordered. Only 确定 writes
 * to them, so cancelling leaves them untouched.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace P001.M110
{
    /// <summary>
    /// Line-order dialog of the sheets (重置条目序号): shows the lines of a BindingSource in their
    /// current order with the given column captions; 上移/下移 move the focused line and 确定 writes
    /// 1..n into the order column in the shown order.
    /// </summary>
    public class F001 : Form
    {
        private BindingSource lines;
        private string orderField;
        /// <summary>
        /// These are references to the source rows, and their order is the working order that 确定
        /// numbers from 1.
        /// </summary>
        private List<DataRow> rows = new List<DataRow>();
        private DataTable view = new DataTable("Lines");
        private GridControl grid;
        private GridView gv;
        private PanelControl pButtons;
        private SimpleButton btn_Up;
        private SimpleButton btn_Down;
        private SimpleButton btn_OK;
        private SimpleButton btn_Cancel;

        public F001(BindingSource lines, Hashtable captions, string orderField)
        {
            InitializeComponent();
            this.lines = lines;
            this.orderField = orderField;
            // Items that are not DataRowView are skipped and never get an order number.
            foreach (object item in lines)
            {
                DataRowView drv = item as DataRowView;
                if (drv != null) rows.Add(drv.Row);
            }
            int i = 0;
            // Columns follow the Hashtable's enumeration order, which is not guaranteed to match
            // the order the captions were added in.
            foreach (DictionaryEntry c in captions)
            {
                string field = c.Key.ToString();
                view.Columns.Add(field, typeof(object));
                GridColumn col = new GridColumn();
                col.FieldName = field;
                col.Caption = c.Value.ToString();
                col.Name = "col" + field;
                col.Visible = true;
                col.VisibleIndex = i++;
                gv.Columns.Add(col);
            }
            ShowLines(0);
        }

        /// <summary>Refills the grid from the line list and focuses the given line.</summary>
        private void ShowLines(int focused)
        {
            view.Rows.Clear();
            foreach (DataRow r in rows)
            {
                DataRow v = view.NewRow();
                foreach (DataColumn c in view.Columns)
                    if (r.Table.Columns.Contains(c.ColumnName)) v[c] = r[c.ColumnName];
                view.Rows.Add(v);
            }
            // Clearing the DataSource first makes the grid rebind to the refilled table.
            grid.DataSource = null;
            grid.DataSource = view;
            if (rows.Count > 0) gv.FocusedRowHandle = focused;
        }

        private void MoveLine(int step)
        {
            int i = gv.FocusedRowHandle;
            int j = i + step;
            // With the first line focused and step -1, j is -1 and nothing moves; the last line
            // with step +1 gives j equal to Count. A negative i means no line is focused.
            if (i < 0 || j < 0 || j >= rows.Count) return;
            DataRow r = rows[i];
            rows[i] = rows[j];
            rows[j] = r;
            ShowLines(j);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Values are compared as strings, so a stored 2 already matches "2" and is not
            // rewritten. Example: lines shown as B, A, C get 1, 2 and 3.
            for (int i = 0; i < rows.Count; i++)
                if (Convert.ToString(rows[i][orderField]) != (i + 1).ToString()) rows[i][orderField] = i + 1;
            lines.EndEdit();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.grid = new GridControl();
            this.gv = new GridView();
            this.pButtons = new PanelControl();
            this.btn_Up = new SimpleButton();
            this.btn_Down = new SimpleButton();
            this.btn_OK = new SimpleButton();
            this.btn_Cancel = new SimpleButton();
            this.SuspendLayout();
            this.grid.Dock = DockStyle.Fill;
            this.grid.MainView = this.gv;
            this.grid.Name = "grid";
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gv });
            this.gv.GridControl = this.grid;
            this.gv.Name = "gv";
            this.gv.OptionsBehavior.Editable = false;
            this.gv.OptionsView.ShowGroupPanel = false;
            this.btn_Up.Location = new System.Drawing.Point(8, 8);
            this.btn_Up.Name = "btn_Up";
            this.btn_Up.Size = new System.Drawing.Size(75, 23);
            this.btn_Up.Text = "上移";
            this.btn_Up.Click += delegate { MoveLine(-1); };
            this.btn_Down.Location = new System.Drawing.Point(90, 8);
            this.btn_Down.Name = "btn_Down";
            this.btn_Down.Size = new System.Drawing.Size(75, 23);
            this.btn_Down.Text = "下移";
            this.btn_Down.Click += delegate { MoveLine(1); };
            this.btn_OK.Location = new System.Drawing.Point(300, 8);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new EventHandler(btn_OK_Click);
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(382, 8);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.Text = "取消";
            this.pButtons.Controls.Add(this.btn_Up);
            this.pButtons.Controls.Add(this.btn_Down);
            this.pButtons.Controls.Add(this.btn_OK);
            this.pButtons.Controls.Add(this.btn_Cancel);
            this.pButtons.Dock = DockStyle.Bottom;
            this.pButtons.Name = "pButtons";
            this.pButtons.Size = new System.Drawing.Size(466, 40);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.pButtons);
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(466, 400);
            this.Name = "F001";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "重置条目序号";
            this.ResumeLayout(false);
        }
    }
}
