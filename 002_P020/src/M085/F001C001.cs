/*
 * Lists storages in a grid with a selection box on each row. LoadControl binds the grid through
 * bsMain to the FOT_Storage table of the dataset passed to the constructor. It then refills that
 * table from the Search_20050_1 query, using the current user's system flag, location and user ID.
 * The select-all box writes IsSelected on every table row, and the search button only narrows the
 * rows the grid shows, using a StoCode substring filter.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using ClientSys;

using RemotingUtility;

using System.Collections.Generic;
namespace P020.M085
{
    /// <summary>
    /// 存货预留查询
    /// </summary>
    public class F001C001 : HX.PublicModule.ModuleControl
    {
        public F001C001()
        {
        }

        public F001C001(IRDataAccess da, DataSet ds):base(ds)
        {
            InitializeComponent();
            this.da = da;
        }

        public override void LoadControl()
        {
            bsMain.DataSource = this.ds;
            bsMain.DataMember = "FOT_Storage";
            this.gcSto.DataSource = bsMain;

            // ht holds parameter names and values holds their values, matched by position, so both
            // lists must be appended in step; for a system user this gives @IsSys=1, then
            // @LocationID, then @UserID.
            System.Collections.ArrayList ht = new System.Collections.ArrayList();
            System.Collections.ArrayList values = new System.Collections.ArrayList();
            if (ClientSys.User.IsSys)
            {
                ht.Add("@IsSys");
                values.Add("1");
            }
            else
            {
                ht.Add("@IsSys");
                values.Add("0");
            }
            ht.Add("@LocationID");
            values.Add(ClientSys.User.LocationID);
            ht.Add("@UserID");
            values.Add(ClientSys.User.UserID);
            // Clearing first keeps a reload from leaving rows of an earlier load beside the merged
            // result.
            this.ds.Tables["FOT_Storage"].Clear();//清除数据
            this.ds.Merge(da.LoadDS(ClientSys.User.HostName, "Search_20050_1", ht, values));
            // AcceptChanges applies to the whole dataset, so rows in every table, not only
            // FOT_Storage, are marked unchanged.
            this.ds.AcceptChanges();
        }

        private void ceALL_EditValueChanged(object sender, EventArgs e)
        {
            bool state = Convert.ToBoolean(this.ceALL.EditValue);
            // Loops over the table rather than bsMain, so rows hidden by the StoCode filter are
            // checked or cleared too.
            foreach (DataRow row in ds.Tables["FOT_Storage"].Rows)
            {
                row["IsSelected"] = state;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Blank input removes the current filter so all storages are shown.
            if (txtStoCode.Text.Trim() != "")
            {
                // Doubling single quotes keeps the input a literal inside the filter; typing A'1
                // gives StoCode like '%A''1%'.
                this.bsMain.Filter = " StoCode like '%" + txtStoCode.Text.Trim().Replace("'", "''") + "%'";
            }
            else
            {
                this.bsMain.RemoveFilter();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F001C001));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ceALL = new DevExpress.XtraEditors.CheckEdit();
            this.btn_Search = new DevExpress.XtraEditors.SimpleButton();
            this.txtStoCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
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
            this.panelControl2.Controls.Add(this.btn_Search);
            this.panelControl2.Controls.Add(this.txtStoCode);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(844, 33);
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
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(487, 4);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(75, 23);
            this.btn_Search.TabIndex = 9;
            this.btn_Search.Text = "查找";
            this.btn_Search.Click += new System.EventHandler(this.btnSearch_Click);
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
            this.gcSto.EmbeddedNavigator.Name = "";
            this.gcSto.Location = new System.Drawing.Point(0, 33);
            this.gcSto.MainView = this.gvSto;
            this.gcSto.Name = "gcSto";
            this.gcSto.Size = new System.Drawing.Size(844, 454);
            this.gcSto.TabIndex = 11;
            this.gcSto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSto});
            // 
            // gvSto
            // 
            this.gvSto.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvSto.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            //colStorageID
            //
            this.colStorageID.Caption = "仓库编号";

            this.colStorageID.FieldName = "StoCode";
            this.colStorageID.Name = "colStorageID";
            this.colStorageID.Visible = true;
            this.colStorageID.VisibleIndex = 1;
            this.colStorageID.Width = 239;
            // 
            // colStorageName
            // 

            this.colStorageName.Caption = "仓库名称";

            this.colStorageName.FieldName = "StoName";
            this.colStorageName.Name = "colStorageName";
            this.colStorageName.Visible = true;
            this.colStorageName.VisibleIndex = 2;
            this.colStorageName.Width = 717;
            // 
            // colIsSelected
            // 
            this.colIsSelected.FieldName = "IsSelected";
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
            // F001C001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcSto);
            this.Controls.Add(this.panelControl2);
            this.Name = "F001C001";
            this.Size = new System.Drawing.Size(844, 487);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceALL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSto)).EndInit();
            this.ResumeLayout(false);

        }
        
        BindingSource bsMain = new BindingSource();
        
        private PanelControl panelControl2;
        private CheckEdit ceALL;
        private SimpleButton btn_Search;
        private TextEdit txtStoCode;
        private LabelControl labelControl6;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.GridControl gcSto;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSto;
        private DevExpress.XtraGrid.Columns.GridColumn colStorageID;
        private DevExpress.XtraGrid.Columns.GridColumn colStorageName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colStoID;
        public IRDataAccess da = null;
        private System.ComponentModel.IContainer components = null;
    }
}
