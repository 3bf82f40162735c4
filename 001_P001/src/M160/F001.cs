/*
 * A multi-select picker form. Search takes a "title,table,column" condition, picks a per-table SQL
 * query and merges the result into the shared DataSet. It then binds that table to grid gc, where
 * each row carries an IsSelect bit. The two select buttons rewrite IsSelect across every row. OK
 * joins the checked rows into a quoted Name list and an ID list, passes each to its delegate
 * together with ColumnName, and closes the form. Search must run before any button is clicked,
 * because only Search sets TableName.
 */
#region using引入
using System;
using System.Data;
using System.Windows.Forms;
using ClientSys;
using HXA;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using ClientUtility;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using P001.M010;
using P001.M020;
using RemotingUtility;
using DevExpress.XtraEditors.Controls;

#endregion

namespace P001.M160
{
    public partial class F001 : Form
    {
        #region 自定义 变量
        /// <summary>
        /// Binds grid gc to ds, with DataMember switched by Search to the table just loaded.
        /// </summary>
        BindingSource bsMain = new BindingSource();
        /// <summary>
        /// Search merges each loaded table into this one DataSet under its table name, and the
        /// buttons read rows from it by TableName.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Created once in the constructor and reused by every Search call.
        /// </summary>
        IRDataAccess da = null;

        /// <summary>
        /// Starts false, so the first all-select click sets every row to true and the next click
        /// sets them all to false.
        /// </summary>
        bool _bool = false;//创建一个bool类型的对象，用于记录单击按钮的状态。
        string ColumnName = "";//定义一个sting类型的对象，用于存储结果集中的主键列名;
        string TableName = "";//定义一个sting类型的对象，用于存储结果集中的表名;
        /// <summary>
        /// Extra SQL text appended verbatim after the chosen query. It is set through SqlCond and
        /// cleared after each successful load.
        /// </summary>
        string sqlcond = "";
        /// <summary>
        /// The first argument receives the selected values as a comma list. btn_Click passes
        /// ColumnName, not TableName, as the second argument.
        /// </summary>
        public delegate void Requirement(string condition, string TableName);//定义一个委托
        public delegate void RequirementID(string conditionID, string TableName);//定义一个委托
        /// <summary>
        /// Both delegates must be assigned before OK is clicked, because btn_Click invokes them
        /// directly.
        /// </summary>
        public Requirement requirement;//定义一个委托变量
        public RequirementID requirementID;//定义一个委托变量
        #endregion
        #region 构造函数 + F001(构造函数)
        public F001()
        { 
            InitializeComponent();
            da = User.RemotingFactory.CreatePDataAccess();
            // OK and Cancel share one handler, which tells them apart by Tag value ("1" or "2").
            btn_OK.Click += new System.EventHandler(this.btn_Click);
            btn_Cancel.Click += new System.EventHandler(this.btn_Click);
            // Both selection buttons share btn_Select_Click and are told apart by Tag.
            btn_NotAllorAllSelect.Click += new System.EventHandler(this.btn_Select_Click);
            btn_ReverseSelect.Click += new System.EventHandler(this.btn_Select_Click);
        }
        #endregion
        #region Show + btn_Select_Click(全选与反选方式)
        /// <summary>
        /// 通过判断全选与反选的tag来实现全部选中、全部不选、全部反选。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            SimpleButton curbtn = (SimpleButton)sender;
            int i;
            // Sets every row to the opposite of _bool, then flips _bool so the next click undoes
            // it.
            if (curbtn.Tag.ToString() == "NotAllorAllSelect")
            {
                for (i = 0; i < ds.Tables[TableName].Rows.Count; i++)
                {
                    ds.Tables[TableName].Rows[i]["IsSelect"] = !_bool;
                }
                _bool = !_bool;
            }
            else if (curbtn.Tag.ToString() == "ReverseSelect")
            {
                // Inverts each row on its own. With rows true, false, true the result is false,
                // true, false.
                for (i = 0; i < ds.Tables[TableName].Rows.Count; i++)
                {
                    // The cast assumes IsSelect is never DBNull, which holds for rows loaded by
                    // Search because every query returns convert(bit,0).
                    if ((bool)ds.Tables[TableName].Rows[i]["IsSelect"] == true)
                    {
                        ds.Tables[TableName].Rows[i]["IsSelect"] = false;
                    }
                    else
                    {
                        ds.Tables[TableName].Rows[i]["IsSelect"] = true;
                    }
                }
            }
        }
        #endregion
        #region btn_Click(确认取消操作)
        /// <summary>
        /// 判断Button的Tag值进行确定和取消的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Click(object sender, System.EventArgs e)
        {
            SimpleButton curbtn = (SimpleButton)sender;
            // Tag "1" confirms the selection and Tag "2" only closes the form.
            if (curbtn.Tag.ToString() == "1")
            {
                string columnstring = "";
                string columnid = "";
                for (int i = 0; i < ds.Tables[TableName].Rows.Count; i++)
                {
                    if ((bool)ds.Tables[TableName].Rows[i]["IsSelect"] == true)
                    {
                        // The first selected row is added without a leading comma. Rows named A
                        // and O'B with IDs 3 and 5 give 'A','O''B' and 3,5.
                        if (columnstring == "")
                        {
                            columnstring = columnstring + "'" + QuoteLiteral(ds.Tables[TableName].Rows[i]["Name"]) + "'";
                            columnid = columnid + ds.Tables[TableName].Rows[i]["ID"];
                        }
                        else
                        {
                            columnstring = columnstring + ",'" + QuoteLiteral(ds.Tables[TableName].Rows[i]["Name"]) + "'";
                            columnid = columnid + "," + ds.Tables[TableName].Rows[i]["ID"];
                        }
                    }
                }
                // When no row is checked, both delegates still receive empty strings.
                requirement(columnstring, ColumnName);//调用Requirement方法
                requirementID(columnid, ColumnName);//调用RequirementID方法
                this.Close();
            }
            else if (curbtn.Tag.ToString() == "2")
            {
                this.Close();
            }
        }

        private static string QuoteLiteral(object value)
        {
            // Doubling each single quote keeps a name such as O'B inside one SQL string literal. A
            // null or DBNull value yields an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion

        #region Search(查询)
        /// <summary>
        /// 条件查询（按条件中的表名加载可选择的数据列表）
        /// </summary>
        /// <param name="condition"></param>
        public void Search(string condition)
        {
            // Index 0 becomes the form title, 1 the table name and 2 the column passed to the
            // delegates. A condition with fewer than three parts throws at index 1 or at index 2
            // further down.
            string[] columnarray = condition.Split(',');
            string sql = string.Empty;
            string strBrand = "1=1";
            // System users keep "1=1" and see every brand. Other users see only brands linked to
            // their UserID in FOR_UserBrand.
            if (!ClientSys.User.IsSys)
                strBrand=" ID in(select braid from FOR_UserBrand where UserID='" + ClientSys.User.UserID + "')";

            string strStorage = " FOT_Storage.LocID=" + ClientSys.User.LocationID; 
            // Non-system users are limited to storages assigned to them that also belong to their
            // current location.
            if (!ClientSys.User.IsSys)
                strStorage = " FOR_UserStorage.userid=" + ClientSys.User.UserID + " and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID=" + ClientSys.User.LocationID + ")";
            #region switch 条件语句
            // An unrecognised table name leaves sql empty, so nothing is loaded and the form state
            // is left unchanged.
            switch (columnarray[1].ToString())
            {
                #region case "FGD_Brand"：商品品牌
                case "FGD_Brand":
                    // Every query aliases its columns to IsSelect, ID, Code and Name, which the
                    // selection buttons and btn_Click read by name.
                    sql = "Select convert(bit,0) as IsSelect,ID,Code,Name,IsDeleted from FGD_Brand where " + strBrand;
                    break;
                #endregion
                #region case "FGD_BrandBigType"：商品品牌大类
                case "FGD_BrandBigType":
                    sql = "Select convert(bit,0) as IsSelect,ID,Code,Name,IsDeleted from FGD_BrandBigType";
                    break;
                #endregion
                #region case "FGD_BrandSmallType"：商品品牌小类
                 case "FGD_BrandSmallType":
                    sql = "Select convert(bit,0) as IsSelect,ID,Code,Name,IsDeleted from FGD_BrandSmallType";
                    break;
                #endregion
                #region case "FGD_SeriesType"：商品系列
                case "FGD_SeriesType":
                    sql = "Select convert(bit,0) as IsSelect,ID,Code,Name from FGD_SeriesType";
                     break;
                #endregion
                #region case "FGD_PostSeasonType"：商品波段
                case "FGD_PostSeasonType":
                    sql = "Select convert(bit,0) as IsSelect,ID,Code,Name from FGD_PostSeasonType";
                     break;
                #endregion
                 #region case "FGT_Fabric":商品面料
                case "FGT_Fabric":
                    sql = "Select convert(bit,0) as IsSelect,ID,Code,Name,IsDeleted from FGT_Fabric";
                    break;
                #endregion
                #region case "FOT_RelatedUnit":往来单位
                case "FOT_RelatedUnit":
                    // Restricted to the current user's location and to CSTypeID '2'.
                    sql = "select convert(bit,0) as IsSelect,Rel.RelID as ID,Rel.RelCode as Code,Rel.RelName as Name from FOT_RelatedUnit Rel "
                        + " Left Join FOT_Location On Rel.LocID = FOT_Location.LocID where FOT_Location.LocID='" + ClientSys.User.LocationID + "' and CSTypeID='2'";
                     break;
                #endregion
                #region case "FOT_Pos":POS机
                case "FOT_Pos":
                    // Only POS machines that are not closed and belong to the current location are
                    // listed.
                    sql = "Select convert(bit,0) as IsSelect,PosID as ID,PosCode as Code,PosName as Name from FOT_Pos left join FOD_PosType on FOD_PosType.ID = FOT_Pos.PosTypeID where FOT_Pos.IsClosed=0  and FOT_Pos.LocID = '" + ClientSys.User.LocationID + "' ";
                     break;
                #endregion
                #region case "FGD_DecadeType"：商品年代
                case "FGD_DecadeType":
                    sql = "Select convert(bit,0) as IsSelect,ID,Code,Name from FGD_DecadeType ";
                     break;
                #endregion
                #region case "FOT_Storage"仓库
                    case "FOT_Storage":
                    // The left join to FOR_UserStorage can repeat a storage once per assigned
                    // user, so GROUP BY collapses them to one row.
                    sql = "Select convert(bit,0) as IsSelect,FOT_Storage.StoID as ID,StoCode as Code,StoName as Name from FOT_Storage left join FOR_UserStorage on FOR_UserStorage.stoid=FOT_Storage.StoID"
                        + " left join FOD_StorageType on FOD_StorageType.ID=FOT_Storage.StoTypeID where " + strStorage + " and FOT_Storage.IsClosed=0 and FOT_Storage.IsLocked=0 group by FOT_Storage.StoID,StoCode,StoName";
                     break;
                #endregion
                #region case "FOT_Organization"组织机构
                case "FOT_Organization":
                    sql = "select convert(bit,0) as IsSelect,OrgID as ID,OrgCode as Code,OrgName as Name from FOT_Organization";
                    break;
                #endregion
                #region case "FOT_Location"零售店
                case "FOT_Location":
                    // The trailing "1=1" lets sqlcond append further "and" clauses.
                    sql = "select convert(bit,0) as IsSelect,LocID as ID,LocCode as Code,LocName as Name from FOT_Location inner join FOT_Organization on FOT_Location.OrgID=FOT_Organization.OrgID where 1=1";
                    break;
                #endregion                    
                #region case "FOT_Storage_Loc"仓库
                    case "FOT_Storage_Loc":
                    // DISTINCT removes storages repeated by the user and location joins.
                    sql = "Select DISTINCT convert(bit,0) as IsSelect,FOT_Storage.StoID as ID,StoCode as Code,StoName as Name from FOT_Storage left join FOR_UserStorage on FOR_UserStorage.stoid=FOT_Storage.StoID"
                        + " left join FOD_StorageType on FOD_StorageType.ID=FOT_Storage.StoTypeID inner join FOR_LocationStorage on FOT_Storage.StoID=FOR_LocationStorage.StoID"
                        + " inner join FOT_Location on FOR_LocationStorage.LocID=FOT_Location.LocID where FOT_Storage.IsClosed=0 and FOT_Storage.IsLocked=0";
                    break;
                #endregion
                 #region case "FOT_Pos_Loc":POS机
                case "FOT_Pos_Loc":
                    sql = "Select convert(bit,0) as IsSelect,PosID as ID,PosCode as Code,PosName as Name from FOT_Pos left join FOD_PosType on FOD_PosType.ID = FOT_Pos.PosTypeID left join FOT_Location on FOT_Pos.LocID=FOT_Location.LocID where FOT_Pos.IsClosed=0";
                     break;
                #endregion
            }
        #endregion
            #region ((SQL语句) && datatable处理：表名 列名 数据集.Merge)
            if (sql != "")
            {
                // sqlcond is appended directly, so its text must fit after the chosen query's last
                // clause.
                ds.Merge(da.DataSetLoad(User.HostName, columnarray[1].ToString(), sql + sqlcond));//显示结果集
                bsMain.DataSource = ds;
                bsMain.DataMember = columnarray[1].ToString();
                gc.DataSource = bsMain;
                this.Text = columnarray[0].ToString();//得到结果集的标题名称
                ColumnName = columnarray[2].ToString();//得到结果集的主键列名
                TableName = columnarray[1].ToString();//得到结果集的表名
                // Cleared through the property, so a condition set before Search applies to that
                // one load only.
                SqlCond = "";
            }

        }
        #endregion
        #endregion

        /// <summary>
        /// Must be set before calling Search, because Search reads sqlcond when building the query
        /// and then resets it.
        /// </summary>
        public String SqlCond
        {
            get
            {
                return sqlcond;
            }
            set
            {
                sqlcond = value;
            }
        }
    }
}
