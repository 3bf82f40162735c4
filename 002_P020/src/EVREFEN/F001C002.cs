/*
 * Shows the rows of the shared DataSet's "FOT_Storage" table in a grid with a selection column.
 * LoadControl binds the grid through a BindingSource. It fills the table through the data access
 * object only when the table is empty, passing the current user's IsSys flag, location and user
 * ID. The check box sets IsSelect on every row, and the search button filters the visible rows by
 * a StoCode substring.
 */
using ClientSys;
using ClientUtility;
using DevExpress.XtraGrid.Views.Grid;
using P001;
using RemotingUtility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace P020.EVREFEN
{
    public class F001C002 : HX.PublicModule.ModuleControl
    {
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit ceALL;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit txtStoCode;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private ImageList imageList1;
        private DevExpress.XtraGrid.GridControl gcSto;
        private GridView gvSto;
        private DevExpress.XtraGrid.Columns.GridColumn colStorageID;
        private DevExpress.XtraGrid.Columns.GridColumn colStorageName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colStoID;
        /// <summary>
        /// The grid reads through this source, so its Filter hides rows in the view without
        /// removing them from the DataSet.
        /// </summary>
        BindingSource bsMain = new BindingSource();
        public IRDataAccess da = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This constructor builds no controls and leaves da null, while LoadControl uses both.
        /// </summary>
        public F001C002()
        {
        }

        /// <summary>
        /// The DataSet goes to the base class, and da is kept for the load in LoadControl.
        /// </summary>
        public F001C002(IRDataAccess da, DataSet ds)
            : base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            try
            {
                bsMain.DataSource = ds;
                bsMain.DataMember = "FOT_Storage";
                this.gcSto.DataSource = bsMain;


                ArrayList alParamName = new ArrayList();
                ArrayList alParamValue = new ArrayList();

                // The flag is sent as the string "1" or "0", not as a bool.
                if (ClientSys.User.IsSys)
                {
                    alParamName.Add("@IsSys");
                    alParamValue.Add("1");
                }
                else
                {
                    alParamName.Add("@IsSys");
                    alParamValue.Add("0");
                }

                alParamName.Add("@LocationID");
                alParamValue.Add(ClientSys.User.LocationID);

                alParamName.Add("@UserID");
                alParamValue.Add(ClientSys.User.UserID);

                // Loading only into an empty table means calling LoadControl again keeps the
                // current rows and their IsSelect values. AcceptChanges marks the merged rows as
                // unchanged.
                if (this.ds.Tables["FOT_Storage"].Rows.Count == 0)
                {
                    this.ds.Merge(this.da.LoadDS(ClientSys.User.HostName, "Search_20070_1", alParamName, alParamValue));
                    this.ds.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                // A failed load only shows the message and leaves the table as it was.
                MessageBox.Show(ex.Message);
            }
        }

        private void ceALL_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue converts to false, which clears every row.
            bool blnChecked = Convert.ToBoolean(ceALL.EditValue);
            // This walks the whole table, so rows hidden by the StoCode filter are also set.
            foreach (DataRow Row in ds.Tables["FOT_Storage"].Rows)
            {
                Row["IsSelect"] = blnChecked;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (txtStoCode.Text.Trim() != "")
            {
                // For example, input a%b gives the filter StoCode like '%a[%]b%'.
                bsMain.Filter = " StoCode like '%" + EscapeLikeValue(txtStoCode.Text.Trim()) + "%'";
            }
            else
            {
                // Empty or whitespace-only input shows all rows again.
                bsMain.RemoveFilter();
            }
        }

        /// <summary>
        /// Puts brackets around each wildcard or bracket so the DataColumn expression matches it as
        /// a literal. Single quotes are doubled so they stay inside the quoted string; for example
        /// O'K becomes O''K.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '[':
                    case ']':
                    case '%':
                    case '*':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The IsSelect column sits first at a fixed 30-pixel width. StoID is added to the grid but
        /// never made visible.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C002));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ceALL = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtStoCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.gcSto = new DevExpress.XtraGrid.GridControl();
            this.gvSto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStorageID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoID = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceALL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSto)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.ceALL);
            this.panelControl2.Controls.Add(this.simpleButton1);
            this.panelControl2.Controls.Add(this.txtStoCode);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(975, 33);
            this.panelControl2.TabIndex = 10;
            this.panelControl2.Text = "panelControl2";
            // 
            // ceALL
            // 
            this.ceALL.Location = new System.Drawing.Point(4, 6);
            this.ceALL.Name = "ceALL";
            this.ceALL.Properties.Caption = "全选";
            this.ceALL.Size = new System.Drawing.Size(60, 19);
            this.ceALL.TabIndex = 10;
            this.ceALL.EditValueChanged += new System.EventHandler(this.ceALL_EditValueChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(487, 4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 9;
            this.simpleButton1.Text = "查找";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // txtStoCode
            // 
            this.txtStoCode.Location = new System.Drawing.Point(150, 5);
            this.txtStoCode.Name = "txtStoCode";
            this.txtStoCode.Size = new System.Drawing.Size(313, 21);
            this.txtStoCode.TabIndex = 8;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(90, 8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "仓库编号：";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            // 
            // gcSto
            // 
            this.gcSto.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gcSto.EmbeddedNavigator
            // 
            this.gcSto.EmbeddedNavigator.Name = "";
            this.gcSto.Location = new System.Drawing.Point(0, 33);
            this.gcSto.MainView = this.gvSto;
            this.gcSto.Name = "gcSto";
            this.gcSto.Size = new System.Drawing.Size(975, 444);
            this.gcSto.TabIndex = 11;
            this.gcSto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSto});
            // 
            // gvSto
            // 
            this.gvSto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStorageID,
            this.colStorageName,
            this.colIsSelected,
            this.colStoID});
            this.gvSto.GridControl = this.gcSto;
            this.gvSto.Images = this.imageList1;
            this.gvSto.Name = "gvSto";
            this.gvSto.OptionsView.ShowGroupPanel = false;
            this.gvSto.OptionsView.ShowIndicator = false;
            // 
            // colStorageID
            // 
            this.colStorageID.Caption = "仓库编号";
            this.colStorageID.FieldName = "StoCode";
            this.colStorageID.Name = "colStorageID";
            this.colStorageID.OptionsColumn.ReadOnly = true;
            this.colStorageID.Visible = true;
            this.colStorageID.VisibleIndex = 1;
            this.colStorageID.Width = 239;
            // 
            // colStorageName
            // 
            this.colStorageName.Caption = "仓库名称";
            this.colStorageName.FieldName = "StoName";
            this.colStorageName.Name = "colStorageName";
            this.colStorageName.OptionsColumn.ReadOnly = true;
            this.colStorageName.Visible = true;
            this.colStorageName.VisibleIndex = 2;
            this.colStorageName.Width = 717;
            // 
            // colIsSelected
            // 
            this.colIsSelected.Caption = "IsSelect";
            this.colIsSelected.FieldName = "IsSelect";
            this.colIsSelected.ImageIndex = 0;
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.OptionsColumn.AllowSize = false;
            this.colIsSelected.OptionsColumn.FixedWidth = true;
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            this.colIsSelected.Width = 30;
            // 
            // colStoID
            // 
            this.colStoID.Caption = "StoID";
            this.colStoID.FieldName = "StoID";
            this.colStoID.Name = "colStoID";
            // 
            // F001C002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcSto);
            this.Controls.Add(this.panelControl2);
            this.Name = "F001C002";
            this.Size = new System.Drawing.Size(975, 477);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceALL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSto)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
