/*
 * Provides three DevExpress numeric editors, two grid repository items and one standalone text
 * box, that right-align their text, show values through a numeric edit mask, and suppress spin
 * stepping. Each keeps a mask prefix (default "f") and a decimal-place count, and rebuilds the
 * EditMask as prefix plus count. This happens whenever DecimalType or MaskType changes, or, in the
 * two text-edit classes, when Dot is set to a non-negative value. The count comes from a system
 * option looked up by DecimalType, is overridden by Dot where that property exists, and otherwise
 * falls back to 2.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace P001.GALSATIX
{
    /// <summary>
    /// 小数点格式类
    /// </summary>
    public class RepositoryItemTextEditDecimal : RepositoryItemTextEdit
    {
        #region 字段
        /// <summary>
        /// Option key passed to SysOptionManage.GetOption. The empty string skips the lookup,
        /// leaving the default of 2 places.
        /// </summary>
        private string decimaltype = "";
        /// <summary>
        /// Prefix of the edit mask, joined to the place count, e.g. f and 3 give f3.
        /// </summary>
        private string masktype = "f";
        private string rounding = "A";
        /// <summary>
        /// Explicit place count. -1 means none is set, so the option lookup or the default applies.
        /// </summary>
        private int dot = -1;

        /// <summary>
        /// Holds the place count last computed by SetDecimal.
        /// </summary>
        private int locationDot = -1;
        #endregion

        #region 属性
        /// <summary>
        /// 小数点类型
        /// </summary>
        public string DecimalType
        {
            // Recomputes the mask at once, so a Dot value set earlier still overrides the
            // looked-up option.
            set
            {
                decimaltype = value;
                SetDecimal();
            }
            get
            {
                return decimaltype;
            }
        }
        /// <summary>
        /// 格式类型
        /// </summary>
        public string MaskType
        {
            get
            {
                return masktype;
            }
            set
            {
                masktype = value;
                SetDecimal();
            }
        }
        /// <summary>
        /// 四舍五入
        /// </summary>
        public string Rounding
        {
            get
            {
                return rounding;
            }
            set
            {
                rounding = value;
            }
        }
        /// <summary>
        /// 小数位数
        /// </summary>
        public int Dot
        {
            get { return dot; }
            set
            {
                dot = value;
                // Only non-negative values rebuild the mask. Setting -1 keeps the current mask
                // instead of reverting to the option or the default.
                if (dot > -1)
                {
                    SetDecimal();
                }
            }
        }
        #endregion

        #region 构造器
        public RepositoryItemTextEditDecimal()
        {
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // The mask starts as f2 until a setter calls SetDecimal. UseMaskAsDisplayFormat makes
            // the displayed text follow the same mask.
            Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            Mask.EditMask = masktype + "2";
            Mask.UseMaskAsDisplayFormat = true;
            this.Validating += new System.ComponentModel.CancelEventHandler(RepositoryItemTextEditDecimal_Validating);
            this.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(RepositoryItemSpinEditDecimal_Spin);
        }
        #endregion

        #region 方法
        private void RepositoryItemTextEditDecimal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Marking the spin event handled keeps the editor from stepping the value.
        /// </summary>
        private void RepositoryItemSpinEditDecimal_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Precedence: start at 2, replace it with the option for decimaltype when one is named,
        /// replace it again with dot when dot is 0 or more, and map a result of -1 back to 2. E.g.
        /// option 4 with dot -1 gives f4, while dot 0 gives f0.
        /// </summary>
        private void SetDecimal()
        {
            int ab = 2;
            if (decimaltype != "")
            {
                ab = ClientUtility.SysOptionManage.GetOption(decimaltype);
            }
            if (dot > -1)
            {
                ab = dot;
            }
            if (ab == -1)
            {
                ab = 2;
            }
            locationDot = ab;
            Mask.EditMask = masktype + ab.ToString();
        }
        #endregion
    }
    /// <summary>
    /// 小数点格式类
    /// </summary>
    public class TextEditDecimal : TextEdit
    {
        #region 字段
        /// <summary>
        /// Same fields as the repository item, applied to this control's own Properties.Mask
        /// instead.
        /// </summary>
        private string decimaltype = "";
        private string masktype = "f";
        private string rounding = "A";
        private int dot = -1;
        #endregion

        #region 属性
        /// <summary>
        /// 小数点类型
        /// </summary>
        public string DecimalType
        {
            set
            {
                decimaltype = value;
                SetDecimal();
            }
            get
            {
                return decimaltype;
            }
        }
        /// <summary>
        /// 格式类型
        /// </summary>
        public string MaskType
        {
            get
            {
                return masktype;
            }
            set
            {
                masktype = value;
                SetDecimal();
            }
        }
        /// <summary>
        /// 四舍五入
        /// </summary>
        public string Rounding
        {
            get
            {
                return rounding;
            }
            set
            {
                rounding = value;
            }
        }
        /// <summary>
        /// 小数位数
        /// </summary>
        public int Dot
        {
            get { return dot; }
            set
            {
                dot = value;
                if (dot > -1)
                {
                    SetDecimal();
                }
            }
        }
        #endregion

        #region 构造器
        /// <summary>
        /// Same initial f2 numeric mask and right alignment as the repository item, set through
        /// Properties because this is a control rather than a repository item.
        /// </summary>
        public TextEditDecimal()
        {
            this.Properties.Appearance.Options.UseTextOptions = true;
            this.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            base.Properties.Mask.EditMask = masktype + "2";
            base.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            base.Properties.Mask.UseMaskAsDisplayFormat = true;
            base.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(RepositoryItemSpinEditDecimal_Spin);
        }
        #endregion

        #region 方法
        /// <summary>
        /// Handling the spin event here too keeps the value from being stepped.
        /// </summary>
        private void RepositoryItemSpinEditDecimal_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Same precedence as the repository item's SetDecimal, but the computed count is not
        /// stored anywhere.
        /// </summary>
        private void SetDecimal()
        {
            int ab = 2;
            if (decimaltype != "")
            {
                ab = ClientUtility.SysOptionManage.GetOption(decimaltype);
            }
            if (dot > -1)
            {
                ab = dot;
            }
            if (ab == -1)
            {
                ab = 2;
            }
            base.Properties.Mask.EditMask = masktype + ab.ToString();

        }
        #endregion
    }
    /// <summary>
    /// 小数点格式类
    /// </summary>
    public class RepositoryItemSpinEditDecimal : DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit
    {
        #region 字段
        /// <summary>
        /// This variant has no Dot or Rounding, so the place count comes only from the option
        /// lookup or the default of 2.
        /// </summary>
        private string decimaltype = "";
        private string masktype = "f";
        #endregion

        #region 属性
        /// <summary>
        /// 小数点类型
        /// </summary>
        public string DecimalType
        {
            set
            {
                decimaltype = value;
                SetDecimal();
            }
            get
            {
                return decimaltype;
            }
        }

        /// <summary>
        /// 格式类型
        /// </summary>
        public string MaskType
        {
            get
            {
                return masktype;
            }
            set
            {
                masktype = value;
                SetDecimal();
            }
        }

        #endregion

        #region 构造器
        public RepositoryItemSpinEditDecimal()
        {
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Mask.EditMask = masktype + "2";
            this.Mask.UseMaskAsDisplayFormat = true;
            this.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(RepositoryItemSpinEditDecimal_Spin);
        }
        #endregion

        #region 方法
        private void RepositoryItemSpinEditDecimal_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Works like the other SetDecimal methods but without the dot override: a named option
        /// sets the count, and -1 from the lookup becomes 2.
        /// </summary>
        private void SetDecimal()
        {
            int ab = 2;
            if (decimaltype != "")
            {
                ab = ClientUtility.SysOptionManage.GetOption(decimaltype);
            }
            if (ab == -1)
            {
                ab = 2;
            }
            this.Mask.EditMask = masktype + ab.ToString();
        }
        #endregion
    }
}
