/*
 * Keeps two parallel slots, 0 and 1, across cmb_Type, lst_Value, ids, initialType and ds.Tables.
 * ds.Tables[i] belongs to slot i only because the constructor adds both tables to an empty DataSet
 * in order. The constructor sets each SelectedIndex after its table is added. That raises
 * SelectedIndexChanged, so FillValues loads the remote values and ticks the saved ones before the
 * dialog shows. On 确定, every check is made before any row is touched. Each slot is then reconciled
 * against its ticks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using P001.M010;

namespace P020.M020
{
    /// <summary>
    /// Range dialog of the stock-adjust sheet (20020, 按锁库加载): up to two ranges, each a range type
    /// (0 none … 14, the indexes of F001's rangeTable) with ticked values. Returns RangeType1/RangeType2
    /// and, in ds, the sheet's rows (SheetID, TypeID) of BST_InventoryAdjustRange1/2: a copy of the
    /// caller's tables with unticked rows deleted and new ticks added, ready to merge back.
    /// </summary>
    public class F004 : Form
    {
        /// <summary>
        /// The index is the stored range type, and index 0 means the slot has no range.
        /// </summary>
        private static readonly string[] TypeNames = { "（无）", "品牌", "供应商", "大类", "中类", "小类", "系列",
            "商品属性3", "商品属性1", "商品属性2", "库位", "面料", "年代", "季节", "经营类型" };
        /// <summary>
        /// This array is indexed by range type as well. Entry 0 is never read, because FillValues
        /// stops at type 0.
        /// </summary>
        private static readonly PopupType[] Lookups = { PopupType.商品品牌, PopupType.商品品牌, PopupType.供应商,
            PopupType.商品大类, PopupType.商品中类, PopupType.商品小类, PopupType.系列, PopupType.商品属性3,
            PopupType.商品属性1, PopupType.商品属性2, PopupType.库位, PopupType.面料, PopupType.年代,
            PopupType.季节, PopupType.经营类型 };

        public DataSet ds = new DataSet();

        private DataRowView header;
        private RemotingUtility.IRDataAccess da = User.RemotingFactory.CreatePDataAccess();
        /// <summary>
        /// A slot's saved rows are ticked and kept only while the slot still shows this starting
        /// type.
        /// </summary>
        private int[] initialType = new int[2];
        /// <summary>
        /// ids[i][k] holds the key, column 0, of item k in lst_Value[i]; the two lists are filled
        /// together and stay aligned.
        /// </summary>
        private List<object>[] ids = { new List<object>(), new List<object>() };
        private ComboBox[] cmb_Type = new ComboBox[2];
        private CheckedListBox[] lst_Value = new CheckedListBox[2];
        private Button btn_OK;
        private Button btn_Cancel;

        public int RangeType1
        {
            get { return cmb_Type[0].SelectedIndex; }
        }

        public int RangeType2
        {
            get { return cmb_Type[1].SelectedIndex; }
        }

        public F004(DataSet source, DataRowView header)
        {
            InitializeComponent();
            this.header = header;
            // FillValues reads ModulesInfoList, so the list is registered here when it is still
            // empty.
            if (ModulesRegister.ModulesInfoList.Count == 0) ModulesRegister.Register();
            // Example: "3,10" gives slot 1 大类 and slot 2 库位. A missing, non-numeric, 0 or 15 entry
            // gives 0.
            string[] types = Convert.ToString(header["RangeType"]).Split(',');
            for (int i = 0; i < 2; i++)
            {
                string name = "BST_InventoryAdjustRange" + (i + 1);
                // The caller's tables stay untouched, because this works on a copy. If a table is
                // missing, an empty one is created with the two key columns.
                DataTable t = source.Tables.Contains(name) ? source.Tables[name].Copy() : new DataTable(name);
                if (!t.Columns.Contains("SheetID")) t.Columns.Add("SheetID", typeof(int));
                if (!t.Columns.Contains("TypeID")) t.Columns.Add("TypeID", typeof(int));
                ds.Tables.Add(t);
                int type;
                initialType[i] = i < types.Length && int.TryParse(types[i], out type) && type > 0 && type < TypeNames.Length ? type : 0;
                cmb_Type[i].SelectedIndex = initialType[i];
            }
        }

        /// <summary>The sheet's current rows of range slot i.</summary>
        private List<DataRow> SheetRows(int i)
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataRow r in ds.Tables[i].Rows)
                if (r.RowState != DataRowState.Deleted && Convert.ToString(r["SheetID"]) == Convert.ToString(header["SheetID"]))
                    rows.Add(r);
            return rows;
        }

        /// <summary>Lists the values of the chosen type; the sheet's saved values are ticked.</summary>
        private void FillValues(int i)
        {
            lst_Value[i].Items.Clear();
            ids[i].Clear();
            int type = cmb_Type[i].SelectedIndex;
            if (type <= 0) return;
            ModulesInfo mi = (ModulesInfo)ModulesRegister.ModulesInfoList[Lookups[type]];
            // The query text is the module's Sql followed by its WhereSql, and the result table is
            // named "Range".
            DataTable t = da.DataSetLoad(User.HostName, "Range", mi.Sql + mi.WhereSql).Tables["Range"];
            List<string> saved = new List<string>();
            // Once the slot's type has changed, nothing is ticked, because the saved TypeIDs
            // belong to the old type.
            if (type == initialType[i])
                foreach (DataRow r in SheetRows(i)) saved.Add(Convert.ToString(r["TypeID"]));
            foreach (DataRow r in t.Rows)
            {
                if (Convert.ToString(r[0]) == "-1") continue;
                // Type 10 (库位) lists only rows whose StoID equals the header's DefaultStoID.
                if (type == 10 && Convert.ToString(r["StoID"]) != Convert.ToString(header["DefaultStoID"])) continue;
                ids[i].Add(r[0]);
                // The text joins column 1 and column 2 with two spaces; btn_OK splits on them to
                // fill TypeCode and TypeName.
                lst_Value[i].Items.Add(r[1] + "  " + r[2], saved.Contains(Convert.ToString(r[0])));
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 2; i++)
            {
                // A slot with a type but no ticks stops the whole save before either table is
                // changed.
                if (cmb_Type[i].SelectedIndex > 0 && lst_Value[i].CheckedIndices.Count == 0)
                {
                    MessageBox.Show("请勾选" + TypeNames[cmb_Type[i].SelectedIndex] + "！");
                    return;
                }
            }
            for (int i = 0; i < 2; i++)
            {
                List<string> ticked = new List<string>();
                foreach (int k in lst_Value[i].CheckedIndices) ticked.Add(Convert.ToString(ids[i][k]));
                // When the type has changed, every old row of the slot is deleted and all ticks
                // are added as new rows.
                bool sameType = cmb_Type[i].SelectedIndex == initialType[i];
                List<string> kept = new List<string>();
                foreach (DataRow r in SheetRows(i))
                {
                    string id = Convert.ToString(r["TypeID"]);
                    // Example: saved 5 and 7, ticked 7 and 9, same type: 5 is deleted, 7 is kept
                    // and 9 is added.
                    if (sameType && ticked.Contains(id)) kept.Add(id);
                    else r.Delete();
                }
                foreach (int k in lst_Value[i].CheckedIndices)
                {
                    if (kept.Contains(Convert.ToString(ids[i][k]))) continue;
                    DataRow row = ds.Tables[i].NewRow();
                    row["SheetID"] = header["SheetID"];
                    row["TypeID"] = ids[i][k];
                    // The limit of 2 keeps a name that itself contains two spaces whole in
                    // parts[1].
                    string[] parts = lst_Value[i].Items[k].ToString().Split(new string[] { "  " }, 2, StringSplitOptions.None);
                    if (ds.Tables[i].Columns.Contains("TypeCode")) row["TypeCode"] = parts[0];
                    if (ds.Tables[i].Columns.Contains("TypeName") && parts.Length > 1) row["TypeName"] = parts[1];
                    ds.Tables[i].Rows.Add(row);
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int i = 0; i < 2; i++)
            {
                int slot = i;
                GroupBox group = new GroupBox();
                group.Text = "范围" + (i + 1);
                group.Location = new System.Drawing.Point(8 + i * 250, 8);
                group.Size = new System.Drawing.Size(242, 330);
                cmb_Type[i] = new ComboBox();
                cmb_Type[i].Name = "cmb_Type" + (i + 1);
                cmb_Type[i].DropDownStyle = ComboBoxStyle.DropDownList;
                cmb_Type[i].Items.AddRange(TypeNames);
                cmb_Type[i].Dock = DockStyle.Top;
                cmb_Type[i].SelectedIndexChanged += delegate { FillValues(slot); };
                lst_Value[i] = new CheckedListBox();
                lst_Value[i].Name = "lst_Value" + (i + 1);
                lst_Value[i].CheckOnClick = true;
                lst_Value[i].Dock = DockStyle.Fill;
                group.Controls.Add(lst_Value[i]);
                group.Controls.Add(cmb_Type[i]);
                this.Controls.Add(group);
            }
            this.btn_OK = new Button();
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Text = "确定";
            this.btn_OK.Location = new System.Drawing.Point(326, 346);
            this.btn_OK.Click += new EventHandler(btn_OK_Click);
            this.btn_Cancel = new Button();
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(408, 346);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(508, 380);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F004";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "盘点范围";
            this.ResumeLayout(false);
        }
    }
}
