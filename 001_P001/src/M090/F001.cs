/*
 * Shows the rows of View_JXCALL for one goods code and size, chosen either by the code and size
 * typed into the form or by a GCodeID passed to the constructor. InitData binds the grid, sets up
 * the size picker and summary formats, and ends by calling Search. Search builds a filtered query,
 * loads it through the remote data access object, merges it into the typed dataset, and copies the
 * first row's code and size back into the inputs.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using ClientUtility;
using ClientSys;
using HX.PublicModule;
using P001.M010;

namespace P001.M090
{
    /// <summary>
    /// 单品追踪
    /// </summary>
    public partial class F001 : FormBase
    {
        BindingSource bsGoodsCode = new BindingSource();

        /// <summary>
        /// -1 means no preselected id; any other value makes the next Search filter by GCodeID
        /// instead of the input boxes.
        /// </summary>
        private int gcodeid = -1;

        public F001()
        {
            InitializeComponent();
            InitData();
        }

        public F001(int gcodeid)
        {
            InitializeComponent();
            // Must be set before InitData, because InitData ends by calling Search, which reads
            // this field.
            this.gcodeid = gcodeid;
            InitData();
        }

        public override void LoadForm()
        {
        }

        public override void InitData()
        {
            SheetName = "1091、单品追踪";
            this.Name = "F001";

            da = User.RemotingFactory.CreatePDataAccess();
            ds = new DSF001();

            // The grid reads the View_JXCALL table through this BindingSource, so rows merged
            // later appear without rebinding.
            bsGoodsCode.DataSource = ds;
            bsGoodsCode.DataMember = "View_JXCALL";
            gc_GoodsCode.DataSource = bsGoodsCode;

            pceb_Size.DisplayMember = "SizeCode";
            pceb_Size.FieldsList = new Fields[] { new Fields("SizeID", "ID"), new Fields("SizeCode", "Code"), new Fields("SizeName", "Name") };
            pceb_Size.PopupTypeStyle = PopupType.尺寸;

            rite_Quantity.DecimalType = "1001";

            colQuantity.SummaryItem.DisplayFormat = "数量合计:" + SysOptionManage.GetSumFormat("1001");
            colBalQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001");
            colYLQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001");
            colZTQuantity.SummaryItem.DisplayFormat = SysOptionManage.GetSumFormat("1001");

            Search();
        }

        public override void Search()
        {
            try
            {
                // Clearing first keeps rows from an earlier search out of the merged result.
                ds.Clear();
                string sqlt = "Select * from View_JXCALL where 1=1 ";
                if (gcodeid == -1)
                {
                    // Single quotes are doubled so typed text stays inside the string literal;
                    // empty boxes match only empty codes.
                    sqlt += " and GoodsCode = '" + txt_Code.Text.Trim().Replace("'", "''") + "' and GSCode = '" + pceb_Size.Text.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    sqlt += " and GCodeID = '" + gcodeid + "'";
                }
                ds.Merge(da.DataSetLoad(User.HostName, "View_JXCALL", sqlt));


                if (ds.Tables["View_JXCALL"].Rows.Count > 0)
                {
                    // Writing the first row back fills in the code and size when the search was
                    // made by id.
                    txt_Code.Text = ds.Tables["View_JXCALL"].Rows[0]["GoodsCode"].ToString();
                    pceb_Size.Text = ds.Tables["View_JXCALL"].Rows[0]["GSCode"].ToString();
                }
                // Reset so later searches use the input boxes: a form opened with id 42 searches
                // once by that id, then by whatever is typed.
                gcodeid = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, SheetName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
