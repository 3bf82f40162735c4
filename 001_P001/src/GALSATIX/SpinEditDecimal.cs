/*
 * Two DevExpress editors with fixed input masks: a spin edit whose numeric mask takes its decimal
 * count from a system option, and a repository text item that accepts only dates. Each property
 * setter rebuilds the mask right away from the current field values, so the properties can be set
 * in any order. Both types mark spin events as handled so the default spin step is skipped.
 */
using System;
using DevExpress;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using ClientUtility;

namespace P001.GALSATIX
{
    /// <summary>
    /// 重写spinEdit,可以设置小数位数
    /// </summary>
    public class SpinEditDecimal : SpinEdit
    {
        /// <summary>
        /// 小数类型(读取系统参数获取小数位数,一般是resid,取代度量类型DecimalType.Outer,DecimalType.Price)
        /// </summary>
        public string DecimalType
        {
            get { return decimaltype; }
            // Rebuilds the mask at once; an empty value keeps the default of two decimals.
            set { decimaltype = value;SetDecimal(); }
        }

        /// <summary>
        /// mask类型,f是小数，n整数(取代度量类型MaskType.Quantity.都是.f.)
        /// </summary>
        public string MaskType
        {
            set { masktype = value; SetDecimal(); }
            get { return masktype; }
        }
        //小数类型(读取系统参数获取小数位数,一般是resid,取代度量类型DecimalType.Outer,DecimalType.Price)
        private string decimaltype = "";

        //mask类型,f是小数，n整数(取代度量类型MaskType.Quantity.都是.f.)
        private string masktype = "f";

        /// <summary>
        /// 构造
        /// </summary>
        public SpinEditDecimal()
        {
            //样式
            this.Properties.Appearance.Options.UseTextOptions = true;
            this.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            //编辑类型
            this.Properties.Mask.EditMask = masktype + "2";
            this.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(RepositoryItemSpinEditDecimal_Spin);
        }

        void RepositoryItemSpinEditDecimal_Spin(object sender, SpinEventArgs e)
        {
            // Marking the spin handled stops the default increment or decrement, so values change
            // only by typing.
            e.Handled = true;
        }

        /// <summary>
        /// 设置小数类型
        /// </summary>
        private void SetDecimal()
        {
            int decimallen = 2;
            if (decimaltype != "")
            {
                decimallen = SysOptionManage.GetOption(decimaltype);
            }
            // A -1 from the option lookup falls back to two decimals; e.g. MaskType f with an
            // option value of 4 gives f4, and a -1 result gives f2.
            if (decimallen == -1) decimallen = 2;
            this.Properties.Mask.EditMask = masktype + decimallen.ToString();
        }
    }


    /// <summary>
    /// 重写日期编辑(RepositoryItemTextEdit),只能输入日期类型
    /// </summary>
    public class RepositoryItemTextEditDateTime : RepositoryItemTextEdit
    {
        /// <summary>
        /// d:年月日;dt:年月日时分秒
        /// </summary>
        public string DecimalType
        {
            get { return decimaltype; }
            set { decimaltype = value;SetDecimal(); }
        }
        //d:年月日;dt:年月日时分秒
        private string decimaltype = "d";

        /// <summary>
        /// 构造
        /// </summary>
        public RepositoryItemTextEditDateTime()
        {
            this.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.Mask.UseMaskAsDisplayFormat = true;
            // Applies the default d mask, since the field initializer alone does not set the mask.
            SetDecimal();
            this.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(RepositoryItemSpinEditDecimal_Spin);
        }

        void RepositoryItemSpinEditDecimal_Spin(object sender, SpinEventArgs e)
        {
            e.Handled = true;
        }

        private void SetDecimal()
        {
            // Any value other than d or dt leaves the previous mask in place.
            if (decimaltype == "d")
            {
                this.Mask.EditMask = "yyyy-MM-dd";
            }
            else if (decimaltype == "dt")
            {
                this.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
            }
        }
    }
}
