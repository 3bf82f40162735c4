/*
 * A small borderless dialog for choosing either a supplier or a customer through a popup search
 * box, set up by the RelType passed to the constructor. On OK, the selected entry's RelID, RelName
 * and RelCode are read from the box's ValueList and passed to UpdateRelEvent. The dialog result is
 * then set to OK, whether or not anything was chosen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using HX.PublicModule;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using P001.M010;

namespace P001.M140
{
    /// <summary>
    /// 商品批量修改界面
    /// </summary>
    public partial class F001 : DevExpress.XtraEditors.XtraForm
    {
        #region 声明委托和事件
        /// <summary>
        /// Receives the chosen entry's ID, name and code, in that order.
        /// </summary>
        public delegate void UpdateRel(string relID, string relName,string relCode);
        public UpdateRel UpdateRelEvent;
        #endregion

        private RelType relatedUnit;

        /// <summary>
        /// 往来单位 供应商或客户
        /// </summary>
        public RelType RelatedUnit
        {
            get { return relatedUnit; }
            set { relatedUnit = value; }
        }

        public DataTable dt = null;
        public string sheetID = "";
        #region enums
        public enum RelType
        {
            供应商 = 0,
            客户 = 1
        }
        #endregion
        public F001(RelType relatedUnit)
        {
            InitializeComponent();
            this.InitData(relatedUnit);
        }
        #region 初始化数据
        private void InitData(RelType relatedUnit)
        {
            pceb_SaleTypeName.DisplayMember = "RelName";
            // Each of the three fields named here is read back from ValueList by key in
            // btn_OK_Click.
            pceb_SaleTypeName.FieldsList = new P001.M010.Fields[]
            { new Fields("RelID","RelID"),new Fields("RelName","RelName"),new Fields("RelCode","RelCode")};
            // Every value other than 客户 falls through to the supplier setup.
            if (relatedUnit == RelType.客户)
            {
                pceb_SaleTypeName.PopupTypeStyle = PopupType.客户_地址_联系人;
                labelControl9.Text = "  客户:";
            }
            else
            {
                pceb_SaleTypeName.PopupTypeStyle = PopupType.供应商_地址_联系人;
                labelControl9.Text = "供应商:";
            }
        }
        #endregion
        /// <summary>
        /// Write-only, and sets the caption of the group box around the controls.
        /// </summary>
        public string GroupText
        {
            set { gc.Text = value; }
        }
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (UpdateRelEvent != null)
            {
                // With empty text the event is skipped, but the dialog still ends with OK.
                if (pceb_SaleTypeName.Text.Trim() != "")
                {
                    string id = pceb_SaleTypeName.ValueList["RelID"].ToString();
                    string name = pceb_SaleTypeName.ValueList["RelName"].ToString();
                    string code = pceb_SaleTypeName.ValueList["RelCode"].ToString();
                    UpdateRelEvent(id, name, code);
                } 
            }
            DialogResult = DialogResult.OK;

        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
