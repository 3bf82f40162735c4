/*
 * Builds one static table of pick-list popup setups, keyed by PopupType, with a ModulesInfo value
 * per key. Each value holds a dialog caption, a table name, a SQL select text, a filter fragment
 * and the columns to show with their captions. Register clears the table and refills it in a fixed
 * order. Many entries splice the current User's location, organization or user ID into their SQL,
 * and non-system users get extra tests limiting rows to brands, storages, locations or stores
 * linked to them. Those values are read once per call, and the closing entries reuse objects
 * stored under earlier keys, so both timing and order matter.
 */
using System;
using System.Collections;
using System.Linq;
using ClientModules;
using ClientSys;

namespace P001.M010
{
    /// <summary>
    /// Has no instance state: everything lives in the static ModulesInfoList, which only Register
    /// fills.
    /// </summary>
    public class ModulesRegister
    {
        /// <summary>
        /// Shared, process-wide lookup from PopupType to ModulesInfo. Until Register has run it is
        /// empty. The Hashtable indexer returns null for a key that was never added, so a lookup
        /// before registration yields null rather than an exception.
        /// </summary>
        public static Hashtable ModulesInfoList = new Hashtable();
        #region ModulesRegister 注册

        /// <summary>
        /// Reads User.LocationID, User.OrganizationID, User.UserID and User.IsSys while building
        /// the strings below. The SQL therefore reflects whatever those held when this method last
        /// ran, so it has to be called after they are set and again whenever they change.
        /// </summary>
        public static void Register()
        {
            // Clearing first is what lets Register run more than once: Hashtable.Add throws
            // ArgumentException for a key that is already present, so without this the second call
            // would fail on its first Add.
            ModulesInfoList.Clear();

            #region 选择组织
            // Arguments go in the order caption, table name, select text, filter text, column
            // list. Each column entry pairs a column of the select output with its header text,
            // separated by a colon. For example, 'OrgCode:类型代码' shows OrgCode under that caption,
            // while OrgID is selected but not listed.
            ModulesInfoList.Add(PopupType.组织
                , new ModulesInfo("选择组织", 	//Caption
                                "FOT_Organization",	//TableNames
                                "select OrgID,OrgCode,OrgName from FOT_Organization",//Select
                                " where IsDeleted = 0",//Where
                                new string[] {"OrgCode:类型代码","OrgName:类型名称"}));//ColumnFields
            #endregion

            #region 选择组织类型
            ModulesInfoList.Add(PopupType.组织类型
                , new ModulesInfo("选择组织类型", 	//Caption
                                "FOD_OrganizationType",	//TableNames
                                "Select ID,Code,Name from FOD_OrganizationType",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Code:类型代码", "Name:类型名称" }));//ColumnFields
            #endregion

            #region 选择地点类型
            ModulesInfoList.Add(PopupType.地点类型
                , new ModulesInfo("选择地点类型", 	//Caption
                                "FOD_LocationType",	//TableNames
                                "Select ID,Code,Name from FOD_LocationType",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Code:类型代码", "Name:类型名称" }));//ColumnFields
            #endregion

            #region 选择地点
            // This Select text ends without a WHERE, so its fragment starts with ' where'. Entries
            // whose Select already contains a WHERE start their fragment with ' and' instead,
            // because it continues that clause.
            ModulesInfoList.Add(PopupType.地点
                , new ModulesInfo("选择地点", 	//Caption
                                "FOT_Location",	//TableNames
                                "Select LocID,LocCode,LocName from FOT_Location ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "LocCode:地点代码", "LocName:地点名称" }));//ColumnFields
            #endregion

            #region 选择地点（简称）
            // Lists every location except the user's own, and the WHERE inside Select is why the
            // fragment starts with ' and'. ShortName is aliased as LocName so the column list can
            // keep naming LocName. For example, LocationID 5 gives '... where LocID<>5 and
            // IsDeleted = 0'.
            ModulesInfoList.Add(PopupType.地点简称
                , new ModulesInfo("选择地点", 	//Caption
                                "FOT_Location",	//TableNames
                                "Select LocID,LocCode,ShortName LocName from FOT_Location where LocID<>" + User.LocationID,//Select
                                " and IsDeleted = 0",//Where
                                new string[] { "LocCode:地点代码", "LocName:地点简称" }));//ColumnFields
            #endregion

            #region 选择本组织总部
            // Wraps the organization's locations in a derived table Loc and adds one extra row
            // with LocID -1 and '*' as code and name. ORDER BY LocID puts that row ahead of any
            // larger LocID. The ORDER BY sits at the end of Select, which is why the fragment is
            // empty. The \r\n is only a line break inside the SQL text.
            ModulesInfoList.Add(PopupType.本组织地点
                , new ModulesInfo("选择地点", 	//Caption
                                "FOT_Location",	//TableNames
                                "select Loc.* from(\r\nSelect LocID,LocCode,LocName from FOT_Location where OrgID=" + User.OrganizationID + " union all select -1 LocID,'*' LocCode,'*' LocName) Loc order by LocID",//Select
                                "",//Where
                                new string[] { "LocCode:地点代码", "LocName:地点名称" }));//ColumnFields
            #endregion

            #region 选择组织地点
            // Same columns as the plain location list, with the organization test placed in the
            // fragment instead of Select. For example, OrganizationID 3 gives ' where IsDeleted =
            // 0 and OrgID=3'.
            ModulesInfoList.Add(PopupType.组织地点
                , new ModulesInfo("选择地点", 	//Caption
                                "FOT_Location",	//TableNames
                                "Select LocID,LocCode,LocName from FOT_Location ",//Select
                                " where IsDeleted = 0 and OrgID=" + User.OrganizationID,//Where
                                new string[] { "LocCode:地点代码", "LocName:地点名称" }));//ColumnFields
            #endregion

            #region 选择地区
            ModulesInfoList.Add(PopupType.地区
                , new ModulesInfo("选择地区", 	//Caption
                                "FOD_Area",	//TableNames
                                "Select ID,Code,Name from FOD_Area ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Code:地区代码", "Name:地区名称" }));//ColumnFields
            #endregion
            #region 选择区域
            ModulesInfoList.Add(PopupType.区域
                , new ModulesInfo("选择区域", 	//Caption
                                "FOD_Region",	//TableNames
                                "Select ID,Code,Name from FOD_Region ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Code:区域代码", "Name:区域名称" }));//ColumnFields
            #endregion
            // Storage filter shared by the 仓库 and 本地点仓库_权限 entries and built once here, so
            // changing it changes both. For a system user it is only the location test. For
            // example, LocationID 5 gives " FOT_Storage.StoID in(select StoID from
            // FOR_LocationStorage where LocID='5')".
            string where = " FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID='" + User.LocationID + "')";
            // Non-system users also need a FOR_UserStorage row carrying their UserID. For example,
            // UserID 7 and LocationID 5 give ' FOR_UserStorage.UserID=7 and FOT_Storage.StoID
            // in(... where LocID=5)'. Because that table is left joined, the equality test drops
            // storages with no link to this user.
            if (!User.IsSys)
            {
                where = " FOR_UserStorage.UserID=" + User.UserID + " and FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID=" + User.LocationID + ")";
            }
            #region 选择仓库
            // DISTINCT folds the repeated StoID rows that the left join to FOR_UserStorage
            // produces when one storage is linked to several users. The where variable lands right
            // after 'where', the IsClosed test follows it, and the fragment adds the IsDeleted
            // test with ' and'.
            ModulesInfoList.Add(PopupType.仓库
                , new ModulesInfo("选择仓库", 	//Caption
                                "FOT_Storage",	//TableNames
                                "Select DISTINCT FOT_Storage.StoID,StoCode,StoName from FOT_Storage left join FOR_UserStorage on FOR_UserStorage.stoid=FOT_Storage.StoID left join FOD_StorageType on FOD_StorageType.ID=FOT_Storage.StoTypeID where " + where + " and FOT_Storage.IsClosed=0 ",//Select
                                "  and FOT_Storage.IsDeleted = 0 ",//Where
                                new string[] { "StoCode:仓库代码", "StoName:仓库名称" }));//ColumnFields
            #endregion

            #region 选择共享仓库
            // Open, unlocked storages of every location. No user or location value is tested here.
            ModulesInfoList.Add(PopupType.共享仓库
                , new ModulesInfo("选择仓库", 	//Caption
                                "FOT_Storage",	//TableNames
                                "Select FOT_Storage.StoID,StoCode,StoName from FOT_Storage where FOT_Storage.IsClosed=0 and FOT_Storage.IsLocked=0",//Select
                                "  and FOT_Storage.IsDeleted = 0 ",//Where
                                new string[] { "StoCode:仓库代码", "StoName:仓库名称" }));//ColumnFields
            #endregion

            #region 选择仓库
            // Open storages linked to the current location through FOR_LocationStorage, without
            // the per-user test that 仓库 adds for non-system users.
            ModulesInfoList.Add(PopupType.本地点仓库
                , new ModulesInfo("选择仓库", 	//Caption
                                "FOT_Storage",	//TableNames
                                "Select FOT_Storage.StoID,StoCode,StoName from FOT_Storage left join FOD_StorageType on FOD_StorageType.ID=FOT_Storage.StoTypeID where FOT_Storage.StoID in(select StoID from FOR_LocationStorage where LocID='" + User.LocationID + "') and FOT_Storage.IsClosed=0",//Select
                                "  and FOT_Storage.IsDeleted = 0 ",//Where
                                new string[] { "StoCode:仓库代码", "StoName:仓库名称" }));//ColumnFields
            #endregion

            #region 选择仓库_权限
            // Uses the same Select text and the same where variable as 仓库, so the two keys give
            // the same list, and any edit to where affects both.
            ModulesInfoList.Add(PopupType.本地点仓库_权限
                , new ModulesInfo("选择仓库", 	//Caption
                                "FOT_Storage",	//TableNames
                                "Select DISTINCT FOT_Storage.StoID,StoCode,StoName from FOT_Storage left join FOR_UserStorage on FOR_UserStorage.stoid=FOT_Storage.StoID left join FOD_StorageType on FOD_StorageType.ID=FOT_Storage.StoTypeID where " + where + " and FOT_Storage.IsClosed=0 ",//Select
                                "  and FOT_Storage.IsDeleted = 0 ",//Where
                                new string[] { "StoCode:仓库代码", "StoName:仓库名称" }));//ColumnFields
            #endregion

            #region 选择调拨仓库
            // Open storages with IsIn = 1 from every location. The fragment repeats the IsDeleted
            // test that the Select text already contains.
            ModulesInfoList.Add(PopupType.调拨仓库
                , new ModulesInfo("选择仓库", 	//Caption
                                "FOT_Storage",	//TableNames
                                "Select FOT_Storage.StoID,StoCode,StoName from FOT_Storage left join FOD_StorageType on FOD_StorageType.ID=FOT_Storage.StoTypeID where FOT_Storage.IsClosed=0 and FOT_Storage.IsDeleted = 0 and FOT_Storage.IsIn = 1 ",//Select
                                "  and FOT_Storage.IsDeleted = 0 ",//Where
                                new string[] { "StoCode:仓库代码", "StoName:仓库名称" }));//ColumnFields
            #endregion

            #region 选择仓库
            // Every open storage, with no location, user or lock test.
            ModulesInfoList.Add(PopupType.仓库_ALL
                , new ModulesInfo("选择仓库", 	//Caption
                                "FOT_Storage",	//TableNames
                                "Select FOT_Storage.StoID,StoCode,StoName from FOT_Storage where FOT_Storage.IsClosed=0 ",//Select
                                "  and FOT_Storage.IsDeleted = 0 ",//Where
                                new string[] { "StoCode:仓库代码", "StoName:仓库名称" }));//ColumnFields
            #endregion

            #region 选择仓库类型
            ModulesInfoList.Add(PopupType.仓库类型
                , new ModulesInfo("选择仓库类型", 	//Caption
                                "FOD_StorageType",	//TableNames
                                "Select ID,Code,Name from FOD_StorageType ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Code:类型代码", "Name:类型名称" }));//ColumnFields
            #endregion

            #region 选择会计科目
            // The fragment ends with ORDER BY Code, so any extra condition must go before that
            // clause. For example, LocationID 5 gives ' where IsDeleted = 0 and LocID=5 order by
            // Code '.
            ModulesInfoList.Add(PopupType.会计科目
                , new ModulesInfo("选择会计科目", 	//Caption
                                "FAD_AccountingCourse",	//TableNames
                                "Select ID,Code,Name from FAD_AccountingCourse ",//Select
                                " where IsDeleted = 0 and LocID=" + User.LocationID + " order by Code ",//Where
                                new string[] { "Code:科目代码", "Name:科目名称" }));//ColumnFields
            #endregion
            #region 选择银行账户
            // Only accounts of the current location whose IsEnable equals the string 'True',
            // sorted by BankAccCode inside the fragment itself. HelpCode is both selected and
            // shown as a third column.
            ModulesInfoList.Add(PopupType.银行账户
                , new ModulesInfo("选择银行账户", 	//Caption
                                "FAT_BankAccount",	//TableNames
                                "Select BankAccID,BankAccCode,BankAccName,HelpCode from FAT_BankAccount ",//Select
                                " where  LocID=" + User.LocationID + " and IsEnable='True' order by BankAccCode ",//Where
                                new string[] { "BankAccCode:银行账户代码", "BankAccName:银行账户名称", "HelpCode:助记码" }));//ColumnFields
            #endregion
            #region 商品基础资料
            // Brand permission test reused by the two brand entries. '1=1' is always true, so for
            // a system user the inner select reads 'where 1=1' and keeps every brand.
            string braid = "1=1";
            if (!User.IsSys)
            {
                // For a non-system user only brands listed for them in FOR_UserBrand remain. For
                // example, UserID 7 gives " ID in(select braid from FOR_UserBrand where
                // UserID='7')".
                braid = " ID in(select braid from FOR_UserBrand where UserID='" + User.UserID + "')";
            }
            #region 选择品牌
            // The inner select unions the permitted brands with one extra row: ID -1, '*' as Code,
            // Name and HelpCode, and IsDeleted 0. Wrapping the union in a derived table named
            // FGD_Brand lets the outer ' where IsDeleted = 0' apply to all of it. Since the extra
            // row carries IsDeleted 0, it always passes that filter.
            ModulesInfoList.Add(PopupType.商品品牌
                , new ModulesInfo("选择商品品牌", 	//Caption
                                "FGD_Brand",	//TableNames
                                "select FGD_Brand.* from (Select ID,Code,Name,HelpCode,IsDeleted from FGD_Brand where " + braid + " union all select -1 ID,'*' Code,'*' Name, '*' HelpCode,0 IsDeleted) FGD_Brand ",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "Name:品牌名称", "HelpCode:助记码" }));//ColumnFields
            #endregion

            #region 选择大类
            // Same '*' row pattern as the brand entry but without any user filter, so every big
            // type plus the ID -1 row. The 中类 and 小类 entries below repeat it for their own tables.
            ModulesInfoList.Add(PopupType.商品大类
                , new ModulesInfo("选择商品大类", 	//Caption
                                "FGD_BrandBigType",	//TableNames
                                "select FGD_BrandBigType.* from (Select ID,Code,Name,HelpCode,IsDeleted from FGD_BrandBigType union all select -1 ID,'*' Code,'*' Name,'*' HelpCode,0 IsDeleted) FGD_BrandBigType ",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "Name:大类名称", "HelpCode:助记码" }));//ColumnFields
            #endregion
            #region 选择中类
            ModulesInfoList.Add(PopupType.商品中类
                , new ModulesInfo("选择商品中类", 	//Caption
                                "FGD_BrandMidType",	//TableNames
                                "select FGD_BrandMidType.* from (Select ID,Code,Name,HelpCode,IsDeleted from FGD_BrandMidType union all select -1 ID,'*' Code,'*' Name,'*' HelpCode,0 IsDeleted) FGD_BrandMidType ",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "Name:中类名称", "HelpCode:助记码" }));//ColumnFields
            #endregion
            #region 选择小类
            ModulesInfoList.Add(PopupType.商品小类
                , new ModulesInfo("选择商品小类", 	//Caption
                                "FGD_BrandSmallType",	//TableNames
                 "select FGD_BrandSmallType.* from (Select ID,Code,Name,HelpCode,IsDeleted from FGD_BrandSmallType union all select -1 ID,'*' Code,'*' Name,'*' HelpCode,0 IsDeleted) FGD_BrandSmallType ",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "Name:小类名称", "HelpCode:助记码" }));//ColumnFields
            #endregion

            #region 选择尺寸
            // Size list with the '*' row. This table has no HelpCode column here, so the extra row
            // carries only ID, Code, Name and IsDeleted, keeping both halves of the union the same
            // width.
            ModulesInfoList.Add(PopupType.尺寸
                , new ModulesInfo("选择尺寸", 	//Caption
                                "FGD_GoodsSize",	//TableNames
                                "select FGD_GoodsSize.* from (Select ID,Code,Name,IsDeleted from FGD_GoodsSize union all select -1 ID,'*' Code,'*' Name,0 IsDeleted) FGD_GoodsSize ",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "Code:尺寸代码", "Name:尺寸名称" }));//ColumnFields
            #endregion

            #region 选择尺码组
            ModulesInfoList.Add(PopupType.尺码组
                , new ModulesInfo("选择尺码组", 	//Caption
                                "FGD_GoodsSizeGroup",	//TableNames
                                "Select ID,Code,Name,HelpCode from FGD_GoodsSizeGroup ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Name:组名称", "HelpCode:助记码" }));//ColumnFields
            #endregion

            #region 选择尺寸组
            // Returns sizes of every group, with GroupID and ShowOrder on each row. No group
            // filter is applied in this entry.
            ModulesInfoList.Add(PopupType.尺寸组
                , new ModulesInfo("选择尺码", 	//Caption
                                "FGR_GoodsGroupSize",	//TableNames
                                "select GroupID,SizeID,SizeCode,SizeName,ShowOrder from FGR_GoodsGroupSize ",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "SizeCode:代码", "SizeName:名称" }));//ColumnFields
            #endregion
            #region 选择系列
            // The select emits a constant 0 as IsDeleted, so every returned row shows 0 there. The
            // fragment's IsDeleted test still refers to the table's own column, because SQL
            // resolves WHERE names against the FROM tables, not against select-list aliases.
            ModulesInfoList.Add(PopupType.系列
                , new ModulesInfo("选择系列", 	//Caption
                                "FGD_SeriesType",	//TableNames
                                "Select ID,Code,Name,HelpCode,0 IsDeleted from FGD_SeriesType ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Name:系列名称", "HelpCode:助记码" }));//ColumnFields
            #endregion
            #region 选择发布季
            ModulesInfoList.Add(PopupType.发布季
                , new ModulesInfo("选择发布季", 	//Caption
                                "FGD_PostSeasonType",	//TableNames
                                "Select ID,Code,Name,HelpCode from FGD_PostSeasonType ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Name:发布季名称", "HelpCode:助记码" }));//ColumnFields
            #endregion
            #region 选择年代
            ModulesInfoList.Add(PopupType.年代
                , new ModulesInfo("选择年代", 	//Caption
                                "FGD_DecadeType",	//TableNames
                                "Select ID,Code,Name,HelpCode from FGD_DecadeType ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Name:年代名称", "HelpCode:助记码" }));//ColumnFields
            #endregion
            #region 选择季节
            ModulesInfoList.Add(PopupType.季节
                , new ModulesInfo("选择季节", 	//Caption
                                "FGD_SeasonType",	//TableNames
                                "Select ID,Code,Name,HelpCode from FGD_SeasonType ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Name:季节名称", "HelpCode:助记码" }));//ColumnFields
            #endregion
            #region 选择性别
            ModulesInfoList.Add(PopupType.性别
                , new ModulesInfo("选择性别", 	//Caption
                                "FGD_GenderType",	//TableNames
                                "Select ID,Code,Name,HelpCode from FGD_GenderType ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Name:性别名称", "HelpCode:助记码" }));//ColumnFields
            #endregion
            #region 选择事业部
            ModulesInfoList.Add(PopupType.事业部
                , new ModulesInfo("选择事业部", 	//Caption
                                "FGD_DivisionType",	//TableNames
                                "Select ID,Code,Name,HelpCode from FGD_DivisionType ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Name:事业部名称", "HelpCode:助记码" }));//ColumnFields
            #endregion

            #region 选择销售渠道
            ModulesInfoList.Add(PopupType.销售渠道
                , new ModulesInfo("选择销售渠道", 	//Caption
                                "FGD_ChannelType",	//TableNames
                                "Select ID,Code,Name,HelpCode from FGD_ChannelType ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Name:销售渠道名称", "HelpCode:助记码" }));//ColumnFields
            #endregion
            #region 选择故事
            ModulesInfoList.Add(PopupType.故事
                , new ModulesInfo("选择故事", 	//Caption
                                "FGD_StoryType",	//TableNames
                                "Select ID,Code,Name,HelpCode from FGD_StoryType ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Name:故事名称", "HelpCode:助记码" }));//ColumnFields
            #endregion
            #region 选择面料
            ModulesInfoList.Add(PopupType.面料
                , new ModulesInfo("选择面料", 	//Caption
                                "FGT_Fabric",	//TableNames
                                "Select ID,Code,Name,HelpCode from FGT_Fabric ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Name:面料名称", "HelpCode:助记码" }));//ColumnFields
            #endregion
            #region 选择商品属性1
            // Uses the same constant IsDeleted output as the series entry. The three property
            // entries differ only in their table name.
            ModulesInfoList.Add(PopupType.商品属性1
                , new ModulesInfo("商品属性", 	//Caption
                                "FGD_GoodsProperty1",	//TableNames
                                "Select ID,Code,Name,HelpCode,0 IsDeleted from FGD_GoodsProperty1 ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Name:名称", "HelpCode:助记码" }));//ColumnFields
            #endregion
            #region 选择商品属性2
            ModulesInfoList.Add(PopupType.商品属性2
                , new ModulesInfo("商品属性", 	//Caption
                                "FGD_GoodsProperty2",	//TableNames
                                "Select ID,Code,Name,HelpCode,0 IsDeleted from FGD_GoodsProperty2 ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Name:名称", "HelpCode:助记码" }));//ColumnFields
            #endregion
            #region 选择商品属性3
            ModulesInfoList.Add(PopupType.商品属性3
                , new ModulesInfo("商品属性", 	//Caption
                                "FGD_GoodsProperty3",	//TableNames
                                "Select ID,Code,Name,HelpCode,0 IsDeleted from FGD_GoodsProperty3 ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Name:名称", "HelpCode:助记码" }));//ColumnFields
            #endregion
            #endregion
            #region 选择单位类型
            ModulesInfoList.Add(PopupType.单位类型
                , new ModulesInfo("选择单位类型", 	//Caption
                                "FOD_UnitType",	//TableNames
                                "Select ID,Code,Name from FOD_UnitType ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Code:类型代码", "Name:类型名称" }));//ColumnFields
            #endregion
            #region 选择类型
            // Three store-type lists share this caption and column layout, each reading its own
            // FOD_PosType table.
            ModulesInfoList.Add(PopupType.门店类型
                , new ModulesInfo("选择门店类型", 	//Caption
                                "FOD_PosType",	//TableNames
                                "Select ID,Code,Name from FOD_PosType ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Code:类型代码", "Name:类型名称" }));//ColumnFields
            #endregion

            #region 选择类型
            ModulesInfoList.Add(PopupType.门店类型2
                , new ModulesInfo("选择门店类型", 	//Caption
                                "FOD_PosType2",	//TableNames
                                "Select ID,Code,Name from FOD_PosType2 ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Code:类型代码", "Name:类型名称" }));//ColumnFields
            #endregion

            #region 选择类型
            ModulesInfoList.Add(PopupType.门店类型3
                , new ModulesInfo("选择门店类型", 	//Caption
                                "FOD_PosType3",	//TableNames
                                "Select ID,Code,Name from FOD_PosType3 ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Code:类型代码", "Name:类型名称" }));//ColumnFields
            #endregion

            #region 选择会员
            // Members of the current organization only. For example, OrganizationID 3 gives "
            // where IsDeleted = 0 and OrgID = '3'".
            ModulesInfoList.Add(PopupType.会员
                , new ModulesInfo("选择会员", 	//Caption
                                "FCT_VIP",	//TableNames
                                "Select VIPID,VIPCode,VIPName from FCT_VIP ",//Select
                                " where IsDeleted = 0 and OrgID = '" + User.OrganizationID + "'",//Where
                                new string[] { "VIPCode:VIP代码", "VIPName:VIP名称" }));//ColumnFields
            #endregion
            #region 选择卡类型
            // ID > 0 leaves out card types whose ID is zero or negative.
            ModulesInfoList.Add(PopupType.卡类型
                , new ModulesInfo("选择卡类型", 	//Caption
                                "FCD_CardType",	//TableNames
                                "Select ID,Code,Name from FCD_CardType ",//Select
                                " where IsDeleted = 0 and ID > 0",//Where
                                new string[] { "Code:类型代码", "Name:类型名称" }));//ColumnFields
            #endregion
            #region 选择合同月
            ModulesInfoList.Add(PopupType.合同月
                , new ModulesInfo("选择合同月", 	//Caption
                                "BCT_ContractMonth",	//TableNames
                                "Select MonthID,MonthCode,MonthName from BCT_ContractMonth ",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "MonthCode:代码", "MonthName:名称" }));//ColumnFields
            #endregion
            #region 选择往来单位
            // Unlocked, undeleted related units of the current location with no CSTypeID test, so
            // units of every type appear.
            ModulesInfoList.Add(PopupType.往来单位
                , new ModulesInfo("选择往来单位", 	//Caption
                                "FOT_RelatedUnit",	//TableNames
                                "Select RelID,RelCode,RelName from FOT_RelatedUnit ",//Select
                                " where IsLocked=0 and IsDeleted = 0 and LocID = '" + User.LocationID + "' ",//Where
                                new string[] { "RelCode:代码", "RelName:名称" }));//ColumnFields
            #endregion
            #region 往来单位
            #region 选择客户
            // Takes CSTypeID 1 or 3, while the supplier entry takes 2 or 3. A unit with CSTypeID 3
            // therefore appears in both lists.
            ModulesInfoList.Add(PopupType.客户
                , new ModulesInfo("选择客户", 	//Caption
                                "FOT_RelatedUnit",	//TableNames
                                "Select RelID,RelCode,RelName,HelpCode from FOT_RelatedUnit ",//Select
                                " where IsLocked=0 and IsDeleted = 0 and (CSTypeID = 1 or CSTypeID = 3) and LocID = '" + User.LocationID + "'",//Where
                                new string[] { "RelCode:代码", "RelName:名称", "HelpCode:助记码" }));//ColumnFields
            #endregion

            #region 选择供应商类型
            ModulesInfoList.Add(PopupType.供应商类型
                , new ModulesInfo("选择供应商类型", 	//Caption
                                "FOD_UnitSubType",	//TableNames
                                "Select ID,Code,Name from FOD_UnitSubType ",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "Code:编码", "Name:名称" }));//ColumnFields
            #endregion


            #region 选择供应商
            // A supplier qualifies if it belongs to the current location, or if it has IsShare=1
            // and sits at a location of the current organization. For example, LocationID 5 and
            // OrganizationID 3 give "(LocID = '5' or (IsShare=1 and LocID in (select LocID from
            // FOT_Location where OrgID=3)))". OperateType and RebatesPercen are returned but not
            // shown.
            ModulesInfoList.Add(PopupType.供应商
                , new ModulesInfo("选择供应商", 	//Caption
                                "FOT_RelatedUnit",	//TableNames
                                "Select RelID,RelCode,RelName,HelpCode,OperateType,RebatesPercen,0 IsDeleted from FOT_RelatedUnit ",//Select
                                " where IsLocked=0 and IsDeleted = 0 and (CSTypeID = 2 or CSTypeID = 3) and (LocID = '"
                                 + User.LocationID + "' or  (IsShare=1 and LocID in (select LocID from FOT_Location where OrgID=" + User.OrganizationID + "))) ",//Where
                                new string[] { "RelName:名称", "HelpCode:助记码" }));//ColumnFields
            #endregion

            #region 选择加盟商
            // The 客户 test narrowed further to rows with UnitSubTypeID=5.
            ModulesInfoList.Add(PopupType.加盟商
                , new ModulesInfo("选择加盟商", 	//Caption
                                "FOT_RelatedUnit",	//TableNames
                                "Select RelID,RelCode,RelName,HelpCode from FOT_RelatedUnit ",//Select
                                " where IsLocked=0 and IsDeleted = 0 and (CSTypeID = 1 or CSTypeID = 3) and UnitSubTypeID=5 and LocID = '" + User.LocationID + "'",//Where
                                new string[] { "RelCode:代码", "RelName:名称", "HelpCode:助记码" }));//ColumnFields
            #endregion
            #region 选择（团购客户）地址联系人
            // Each unit gets its default contact name and default address name from correlated
            // subqueries. top 1 keeps each to a single value and yields NULL when no default
            // exists. The fragment takes CSTypeID 1, UnitTypeID 2 units from two branches:
            // unshared units of the current location, or shared units whose location (reached
            // through the left join) belongs to the current organization.
            ModulesInfoList.Add(PopupType.团购客户_地址_联系人
                , new ModulesInfo("选择客户", 	//Caption
                                "FOT_RelatedUnit",	//TableNames
                                "select Rel.RelID,Rel.RelCode,Rel.RelName,(select top 1 ContactName from FOT_RelatedUnitContact where IsDefault=1 and RelID=Rel.RelID) ContactName,(select top 1 AddressName from FOT_RelatedUnitAddress where IsDefault=1 and RelID=Rel.RelID) AddressName from FOT_RelatedUnit Rel Left Join FOT_Location On Rel.LocID = FOT_Location.LocID",//Select
                                " where Rel.IsDeleted = 0 and ((Rel.LocID=" + User.LocationID + " and Rel.IsShare=0 and Rel.CSTypeID = 1 and Rel.UnitTypeID = 2 and Rel.IsLocked=0) or (FOT_Location.OrgID=" + User.OrganizationID + " and Rel.IsShare=1 and Rel.CSTypeID = 1 and Rel.UnitTypeID = 2 and Rel.IsLocked=0))",//Where
                                new string[] { "RelCode:代码", "RelName:名称" }));//ColumnFields
            #endregion

            #region 选择（分销客户）地址联系人
            // Same query and branches as the previous entry, with UnitTypeID 1 in place of 2.
            ModulesInfoList.Add(PopupType.分销客户_地址_联系人
                , new ModulesInfo("选择客户", 	//Caption
                                "FOT_RelatedUnit",	//TableNames
                                "select Rel.RelID,Rel.RelCode,Rel.RelName,(select top 1 ContactName from FOT_RelatedUnitContact where IsDefault=1 and RelID=Rel.RelID) ContactName,(select top 1 AddressName from FOT_RelatedUnitAddress where IsDefault=1 and RelID=Rel.RelID) AddressName from FOT_RelatedUnit Rel Left Join FOT_Location On Rel.LocID = FOT_Location.LocID",//Select
                                " where Rel.IsDeleted = 0 and ((Rel.LocID=" + User.LocationID + " and Rel.IsShare=0 and Rel.CSTypeID = 1 and Rel.UnitTypeID = 1 and Rel.IsLocked=0) or (FOT_Location.OrgID=" + User.OrganizationID + " and Rel.IsShare=1 and Rel.CSTypeID = 1 and Rel.UnitTypeID = 1 and Rel.IsLocked=0)) ",//Where
                                new string[] { "RelCode:代码", "RelName:名称" }));//ColumnFields
            #endregion

            #region 选择客户地址联系人
            // Accepts UnitTypeID 1 or 2 under the same two branches, so its rows cover both of the
            // two entries above.
            ModulesInfoList.Add(PopupType.客户_地址_联系人
                , new ModulesInfo("选择客户", 	//Caption
                                "FOT_RelatedUnit",	//TableNames
                                "select Rel.RelID,Rel.RelCode,Rel.RelName,(select top 1 ContactName from FOT_RelatedUnitContact where IsDefault=1 and RelID=Rel.RelID) ContactName,(select top 1 AddressName from FOT_RelatedUnitAddress where IsDefault=1 and RelID=Rel.RelID) AddressName from FOT_RelatedUnit Rel Left Join FOT_Location On Rel.LocID = FOT_Location.LocID",//Select
                                " where Rel.IsDeleted = 0 and ((((Rel.CSTypeID = 1 and Rel.UnitTypeID = 2) or (Rel.CSTypeID = 1 and Rel.UnitTypeID = 1)) and Rel.LocID=" + User.LocationID + " and Rel.IsShare=0 and Rel.IsLocked=0) or (((Rel.CSTypeID = 1 and Rel.UnitTypeID = 2) or (Rel.CSTypeID = 1 and Rel.UnitTypeID = 1)) and FOT_Location.OrgID=" + User.OrganizationID + " and Rel.IsShare=1 and Rel.IsLocked=0))",//Where
                                new string[] { "RelCode:代码", "RelName:名称" }));//ColumnFields
            #endregion

            #region 选择供应商地址联系人
            // Supplier form of the same query: CSTypeID 2 with UnitTypeID 1, plus HelpCode in both
            // the select and the column list.
            ModulesInfoList.Add(PopupType.供应商_地址_联系人
                , new ModulesInfo("选择供应商", 	//Caption
                                "FOT_RelatedUnit",	//TableNames
                                "select Rel.RelID,Rel.RelCode,Rel.RelName,Rel.HelpCode,(select top 1 ContactName from FOT_RelatedUnitContact where IsDefault=1 and RelID=Rel.RelID) ContactName,(select top 1 AddressName from FOT_RelatedUnitAddress where IsDefault=1 and RelID=Rel.RelID) AddressName from FOT_RelatedUnit Rel Left Join FOT_Location On Rel.LocID = FOT_Location.LocID ",//Select
                                " where Rel.IsDeleted = 0 and ((Rel.LocID=" + User.LocationID + " and Rel.IsShare=0 and Rel.CSTypeID = 2 and Rel.UnitTypeID = 1 and Rel.IsLocked=0) or (FOT_Location.OrgID=" + User.OrganizationID + " and Rel.IsShare=1 and Rel.CSTypeID = 2 and Rel.UnitTypeID = 1 and Rel.IsLocked=0)) ",//Where
                                new string[] { "RelName:名称", "HelpCode:助记码" }));//ColumnFields
            #endregion
            #endregion
            #region 选择销售类型
            ModulesInfoList.Add(PopupType.销售类型
                , new ModulesInfo("选择销售类型", 	//Caption
                                "BD_SaleType",	//TableNames
                                "Select ID,Code,Name from BD_SaleType ",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "Code:代码", "Name:名称" }));//ColumnFields
            #endregion
            #region 移库原因
            // FromStoType, ToStoType and IsMoveRequestSheet come back with each reason but are not
            // shown as columns.
            ModulesInfoList.Add(PopupType.移库原因
                , new ModulesInfo("选择移库原因", 	//Caption
                                "BMD_MoveReason",	//TableNames
                                "Select ID,Code,Name,FromStoType,ToStoType,IsMoveRequestSheet from BMD_MoveReason ",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "Code:代码", "Name:名称" }));//ColumnFields
            #endregion
            #region 移动类型
            // IsInOut is returned with each move type without being shown.
            ModulesInfoList.Add(PopupType.移动类型
                , new ModulesInfo("选择移动类型", 	//Caption
                                "BMD_MoveType",	//TableNames
                                "Select ID,Code,Name,IsInOut from BMD_MoveType ",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "Code:代码", "Name:名称" }));//ColumnFields
            #endregion
            #region 选择门店
            // Open stores of the current location. The Select already holds a WHERE, so the
            // fragment starts with ' and'.
            ModulesInfoList.Add(PopupType.门店
                , new ModulesInfo("选择门店", 	//Caption
                                "FOT_Pos",	//TableNames
                                " Select PosID,PosCode,PosName from FOT_Pos left join FOD_PosType on FOD_PosType.ID = FOT_Pos.PosTypeID where FOT_Pos.IsClosed=0  and FOT_Pos.LocID = '" + User.LocationID + "' ",//Select
                                " and FOT_Pos.IsDeleted = 0 ",//Where
                                new string[] { "PosCode:代码", "PosName:名称" }));//ColumnFields
            #endregion

            #region 选择门店_权限
            // posWhere holds the full Select text, not a filter. A system user gets every open
            // store of the current location.
            string posWhere = " Select FOT_Pos.PosID,PosCode,PosName from FOT_Pos where FOT_Pos.IsClosed=0  and FOT_Pos.LocID = '" + User.LocationID + "' ";
            if (!User.IsSys)
            {
                // Non-system users see only stores that have a FOR_PosUser row for their UserID.
                // The verbatim string keeps its line breaks and indentation, which SQL reads as
                // ordinary whitespace.
                posWhere = @" Select FOT_Pos.PosID,PosCode,PosName from FOT_Pos
                left join FOR_PosUser on FOR_PosUser.PosID = FOT_Pos.PosID
                where FOT_Pos.IsClosed=0 and FOR_PosUser.UserID =" + User.UserID + " and FOT_Pos.LocID = '" + User.LocationID + "' ";
            }
            ModulesInfoList.Add(PopupType.门店_权限
                , new ModulesInfo("选择门店", 	//Caption
                                "FOT_Pos",	//TableNames
                                posWhere,//Select
                                " and FOT_Pos.IsDeleted=0 ",//Where
                                new string[] { "PosCode:代码", "PosName:名称" }));//ColumnFields
            #endregion

            #region 选择卡
            // Active cards (CardStatusID 1) of undeleted members with Status 1 in the current
            // organization, where the member belongs to the current location or the card type has
            // IsShare 'True'. FCT_VIP.* supplies VIPCode, VIPName and Mobile for the column list.
            // Because the fragment tests FCT_VIP columns, cards without a matching member drop out
            // despite the left join.
            ModulesInfoList.Add(PopupType.会员卡
                , new ModulesInfo("选择会员卡", 	//Caption
                                "FCT_Card",	//TableNames
                                "Select CardID,CardCode,FCT_VIP.* from FCT_Card left join FCT_VIP on FCT_VIP.VIPID = FCT_Card.VIPID left join FCD_CardType on FCT_Card.CardTypeID=FCD_CardType.ID ",//Select
                                " where FCT_Card.IsDeleted = 0 and FCT_Card.CardStatusID = 1 and FCT_VIP.IsDeleted = 0 and FCT_VIP.Status=1 and (FCT_VIP.LocID= '"+ User.LocationID + "' or FCD_CardType.IsShare='True') and FCT_VIP.OrgID = '" + User.OrganizationID + "'",//Where
                                new string[] { "CardCode:卡编号", "VIPCode:VIP代码", "VIPName:VIP名称", "Mobile:手机号" }));//ColumnFields
            #endregion
            #region 选择款号和商品组
            // Brand permission test for the goods tables, applied to their BrandID column. '1=1'
            // passes every row for a system user; otherwise UserID 7 gives " BrandID in(select
            // braid from FOR_UserBrand where UserID='7')".
            string isauth = "1=1";
            if (!User.IsSys)
            {
                isauth = " BrandID in(select braid from FOR_UserBrand where UserID='" + User.UserID + "')";
            }

            #region 选择商品组
            // The fragment appends isauth after ' and', giving ' where IsDeleted = 0 and 1=1' for
            // a system user. ColorGroupID and Unit are returned but not shown.
            ModulesInfoList.Add(PopupType.商品组
                , new ModulesInfo("选择商品", 	//Caption
                                "FGT_GoodsGroup",	//TableNames
                                "Select GoodsGroupID,GoodsGroupCode,GoodsGroupName,ColorGroupID,Unit from FGT_GoodsGroup ",//Select
                                " where IsDeleted = 0 and " + isauth,//Where
                                new string[] { "GoodsGroupCode:款号", "GoodsGroupName:描述" }));//ColumnFields
            #endregion
            #region 选择款号
            // Goods rows under the same brand test. Unit and CostPrice come back with each row,
            // and four columns are shown.
            ModulesInfoList.Add(PopupType.款号
                , new ModulesInfo("选择款号", 	//Caption
                                "FGT_Goods",	//TableNames
                                "Select GoodsID,GoodsCode,GoodsName,Color,Unit,HelpCode,CostPrice from FGT_Goods ",//Select
                                " where IsDeleted = 0 and " + isauth,//Where
                                new string[] { "GoodsCode:款号", "GoodsName:描述", "Color:颜色", "HelpCode:助记码" }));//ColumnFields
            #endregion

            #endregion

            #region 选择范围
            // RangeSql is returned with each range but not shown as a column.
            ModulesInfoList.Add(PopupType.范围
                , new ModulesInfo("选择范围", 	//Caption
                                "BD_Rang",	//TableNames
                                "Select RangeID,RangeCode,RangeName,RangeSql from BD_Rang ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "RangeCode:代码", "RangeName:描述" }));//ColumnFields
            #endregion

            #region 选择班次
            // The Select text carries its own WHERE and the fragment is empty. PosID is returned
            // with each team, and no store or location test is applied.
            ModulesInfoList.Add(PopupType.班组
                , new ModulesInfo("选择班组", 	//Caption
                                "FOT_PosTeam",	//TableNames
                                "Select TeamID,PosID,TeamCode,TeamName from FOT_PosTeam where IsDeleted = 0 ",//Select
                                "",//Where
                                new string[] { "TeamCode:代码", "TeamName:名称" }));//ColumnFields
            #endregion

            #region 选择天气
            ModulesInfoList.Add(PopupType.天气
                , new ModulesInfo("选择天气", 	//Caption
                                "BRD_Weather",	//TableNames
                                "Select ID,Code,Name from BRD_Weather ",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "Code:代码", "Name:名称" }));//ColumnFields
            #endregion

            #region 选择往来单位联系人
            // 'where 1=1' filters nothing but gives a WHERE that later ' and' text could follow.
            // As built, contacts of every related unit come back with their RelID and IsDefault.
            ModulesInfoList.Add(PopupType.联系人
                , new ModulesInfo("选择联系人", 	//Caption
                                "FOT_RelatedUnitContact",	//TableNames
                                "select ContactID,RelID,ContactCode,ContactName,IsDefault from FOT_RelatedUnitContact ",//Select
                                " where 1=1 ",//Where
                                new string[] { "ContactCode:代码", "ContactName:名称" }));//ColumnFields
            #endregion

            #region 选择往来单位地址
            // Address rows for every related unit, built the same way as the contact entry, with
            // RelID and IsDefault on each row.
            ModulesInfoList.Add(PopupType.地址
                , new ModulesInfo("选择地址", 	//Caption
                                "FOT_RelatedUnitAddress",	//TableNames
                                " select AddressID,RelID,AddressCode,AddressName,IsDefault from FOT_RelatedUnitAddress ",//Select
                                " where 1=1 ",//Where
                                new string[] { "AddressCode:代码", "AddressName:名称" }));//ColumnFields
            #endregion

            #region 选择用户
            ModulesInfoList.Add(PopupType.用户
                , new ModulesInfo("选择用户", 	//Caption
                                "FOT_User",	//TableNames
                                "Select UserID,UserCode,UserName from FOT_User ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "UserCode:代码", "UserName:名称" }));//ColumnFields
            #endregion
            #region 选择部门
            ModulesInfoList.Add(PopupType.部门
                , new ModulesInfo("选择部门", 	//Caption
                                "FOT_Depart",	//TableNames
                                "Select DepartID,DepartCode,DepartName from FOT_Depart ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "DepartCode:代码", "DepartName:名称" }));//ColumnFields
            #endregion
            #region 选择用户组
            ModulesInfoList.Add(PopupType.用户组
                , new ModulesInfo("选择用户组", 	//Caption
                                "FOT_Role",	//TableNames
                                "Select RoleID,RoleCode,RoleName from FOT_Role ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "RoleCode:代码", "RoleName:名称" }));//ColumnFields
            #endregion
            #region 选择公司
            ModulesInfoList.Add(PopupType.公司
                , new ModulesInfo("选择公司", 	//Caption
                                "FOD_Company",	//TableNames
                                "select ID,Code,Name from FOD_Company ",//Select
                                " where IsDeleted = 0",//Where
                                new string[] { "Code:代码", "Name:名称" }));//ColumnFields
            #endregion
            #region 选择导购员
            // PosID comes back with each guide. No store or location test is applied here.
            ModulesInfoList.Add(PopupType.导购员
                , new ModulesInfo("选择导购员", 	//Caption
                                "FOT_PosGuide",	//TableNames
                                "select ID,Code,Name,PosID from FOT_PosGuide ",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "Code:代码", "Name:名称" }));//ColumnFields
            #endregion
            #region 商品
            #region 选择商品品牌
            // Brand list without the '*' row but with the same braid permission filter, and with
            // Code shown as well.
            ModulesInfoList.Add(PopupType.商品品牌new
                , new ModulesInfo("选择商品品牌", 	//Caption
                                "FGD_Brand",	//TableNames
                                "select FGD_Brand.* from (Select ID,Code,Name,HelpCode,IsDeleted from FGD_Brand where " + braid + ") FGD_Brand ",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "Code:品牌代码", "Name:品牌名称", "HelpCode:助记码" }));//ColumnFields
            #endregion

            #region 选择大类
            // Big types without the '*' row and without HelpCode. The 中类, 小类 and 尺寸 variants below
            // follow the same shape.
            ModulesInfoList.Add(PopupType.商品大类new
                , new ModulesInfo("选择商品大类", 	//Caption
                                "FGD_BrandBigType",	//TableNames
                                "select FGD_BrandBigType.* from (Select ID,Code,Name,IsDeleted from FGD_BrandBigType) FGD_BrandBigType ",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "Code:大类代码", "Name:大类名称"}));//ColumnFields
            #endregion
            #region 选择中类
            ModulesInfoList.Add(PopupType.商品中类new
                , new ModulesInfo("选择商品中类", 	//Caption
                                "FGD_BrandMidType",	//TableNames
                                "select FGD_BrandMidType.* from (Select ID,Code,Name,IsDeleted from FGD_BrandMidType) FGD_BrandMidType ",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "Code:中类代码", "Name:中类名称"}));//ColumnFields
            #endregion
            #region 选择小类
            ModulesInfoList.Add(PopupType.商品小类new
                , new ModulesInfo("选择商品小类", 	//Caption
                                "FGD_BrandSmallType",	//TableNames
                 "select FGD_BrandSmallType.* from (Select ID,Code,Name,IsDeleted from FGD_BrandSmallType) FGD_BrandSmallType ",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "Code:小类代码", "Name:小类名称"}));//ColumnFields
            #endregion

            #region 选择尺寸
            ModulesInfoList.Add(PopupType.尺寸new
                , new ModulesInfo("选择尺寸", 	//Caption
                                "FGD_GoodsSize",	//TableNames
                                "select FGD_GoodsSize.* from (Select ID,Code,Name,IsDeleted from FGD_GoodsSize) FGD_GoodsSize ",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "Code:尺寸代码", "Name:尺寸名称" }));//ColumnFields
            #endregion
            #endregion

            #region 选择仓库
            // The inner join to FOR_LocationStorage keeps only storages linked to some location,
            // of any location. DISTINCT folds the duplicate rows that this join and the
            // FOR_UserStorage join can produce. No user or location value is tested.
            ModulesInfoList.Add(PopupType.地点_仓库
                , new ModulesInfo("选择仓库", 	//Caption
                                "FOT_Storage",	//TableNames
                                "Select DISTINCT FOT_Storage.StoID,StoCode,StoName from FOT_Storage left join FOR_UserStorage on FOR_UserStorage.stoid=FOT_Storage.StoID left join FOD_StorageType on FOD_StorageType.ID=FOT_Storage.StoTypeID inner join FOR_LocationStorage on FOT_Storage.StoID=FOR_LocationStorage.StoID where FOT_Storage.IsClosed=0 ",//Select
                                "  and FOT_Storage.IsDeleted = 0 ",//Where
                                new string[] { "StoCode:仓库代码", "StoName:仓库名称" }));//ColumnFields
            #endregion

            #region DC
            #region 选择仓库
            // Same joins as 地点_仓库, restricted to storages whose FOD_StorageType.Name is 'DC'.
            // Every condition is inside Select, so the fragment is empty.
            ModulesInfoList.Add(PopupType.地点_仓库_DC
                , new ModulesInfo("选择仓库", 	//Caption
                                "FOT_Storage",	//TableNames
                                "Select DISTINCT FOT_Storage.StoID,StoCode,StoName from FOT_Storage left join FOR_UserStorage on FOR_UserStorage.stoid=FOT_Storage.StoID left join FOD_StorageType on FOD_StorageType.ID=FOT_Storage.StoTypeID inner join FOR_LocationStorage on FOT_Storage.StoID=FOR_LocationStorage.StoID where FOT_Storage.IsClosed=0 and FOT_Storage.IsDeleted = 0 and FOD_StorageType.Name = 'DC'",//Select
                                "",//Where
                                new string[] { "StoCode:仓库代码", "StoName:仓库名称" }));//ColumnFields
            #endregion
            #endregion

            // Location-user filter for 地点_用户. It starts with ' where' because the Select text it
            // is appended to has no WHERE, and the fragment then continues with ' and'.
            string whered = " where 1=1";
            if (!User.IsSys)
            {
                // For a non-system user, for example UserID 7, the query ends "...LocID where
                // FOR_LocationUser.UserID='7' and FOT_Location.IsDeleted = 0".
                whered = " where FOR_LocationUser.UserID='" + User.UserID + "'";
            }
            #region 选择地点
            // DISTINCT is needed because the inner join returns one row per location-user link.
            // For a system user, each location with at least one linked user appears once.
            ModulesInfoList.Add(PopupType.地点_用户
                , new ModulesInfo("选择地点", 	//Caption
                                "FOT_Location",	//TableNames
                                "Select DISTINCT FOT_Location.LocID,LocCode,LocName from FOT_Location inner join FOR_LocationUser on FOT_Location.LocID=FOR_LocationUser.LocID"+whered,//Select
                                " and FOT_Location.IsDeleted = 0",//Where
                                new string[] { "LocCode:地点代码", "LocName:地点名称" }));//ColumnFields
            #endregion

            #region 选择门店
            // Open stores of every location, unlike 门店, which keeps only the current location.
            ModulesInfoList.Add(PopupType.门店_地点
                , new ModulesInfo("选择门店", 	//Caption
                                "FOT_Pos",	//TableNames
                                " Select PosID,PosCode,PosName from FOT_Pos left join FOD_PosType on FOD_PosType.ID = FOT_Pos.PosTypeID where FOT_Pos.IsClosed=0",//Select
                                " and FOT_Pos.IsDeleted = 0 ",//Where
                                new string[] { "PosCode:代码", "PosName:名称" }));//ColumnFields
            #endregion


            #region 选择单据性质
            ModulesInfoList.Add(PopupType.单据性质
                , new ModulesInfo("选择单据性质", 	//Caption
                                "BD_SheetProperty",	//TableNames
                                " Select ID,Code,Name from BD_SheetProperty",//Select
                                " where IsDeleted = 0 ",//Where
                                new string[] { "Code:代码", "Name:名称" }));//ColumnFields
            // top 1 returns at most one row. With no ORDER BY, SQL does not fix which row is
            // picked when several rows have IsDefault=1. The top sits in Select while the
            // IsDefault test sits in the fragment, so the two only work together.
            ModulesInfoList.Add(PopupType.单据性质_Default
                , new ModulesInfo("选择单据性质", 	//Caption
                                "BD_SheetProperty",	//TableNames
                                " Select top 1 ID,Code,Name from BD_SheetProperty",//Select
                                " where IsDeleted = 0 and IsDefault=1",//Where
                                new string[] { "Code:代码", "Name:名称" }));//ColumnFields
            #endregion

            #region 选择储值卡
            // Only cards with StatusID 1. Client name, mobile, birthday and ID number each come
            // back twice: under their own names and as NewName, NewMobile, NewBirthday and
            // NewCardNo. The type name is read from BD_ValueCardType as TypeName.
            ModulesInfoList.Add(PopupType.储值卡
                , new ModulesInfo("选择储值卡", 	//Caption
                                "VC_ValueCard",	//TableNames
                                @" SELECT [VCID],[VCCode],[CardNum],[SerialNum],[ClientName],[ClientMobile],[ClientBirthday],[ClientCardNo], ClientName [NewName],ClientMobile [NewMobile],ClientBirthday [NewBirthday],ClientCardNo [NewCardNo],TypeID ,Name TypeName FROM [VC_ValueCard] left join [BD_ValueCardType] on [VC_ValueCard].TypeID=[BD_ValueCardType].ID ",//Select
                                " where [VC_ValueCard].StatusID=1 ",//Where
                                new string[] { "CardNum:卡号", "ClientName:客户姓名", "ClientMobile:手机号", "ClientBirthday:生日", "ClientCardNo:身份证号" }));//ColumnFields
            #endregion

            #region 选择货位等级
            ModulesInfoList.Add(PopupType.货位等级
                , new ModulesInfo("选择等级", 	//Caption
                                "Fot_Grade",	//TableNames
                                @" SELECT [Code],[Name],[HelpCode] FROM [BD_Dict]",//Select
                                " where TypeCode='20100002'",//Where
                                new string[] { "Code:编号", "Name:名称", "HelpCode:助记码" }));//ColumnFields
            #endregion
            #region 选择优惠券
            // CASE turns stored values into text. For example, type 0 with 20 shows '满减券' and '立减
            // 20.00 元', while other types with 8.5 show '打 8.5 折'. TimeRange 0 with DayNum 30
            // gives '领取 30 天内有效'; otherwise dates in style 111 (yyyy/mm/dd) are joined by ' ~ '.
            // TotalNum -1 shows '无限制', else TotalNum-Received, e.g. 100-40 gives '60'. The
            // fragment keeps active coupons with stock left whose EndDate+1 is still ahead (so the
            // whole end day counts) or whose TimeRange is 0, from the current location or a
            // LocTypeID 1 location.
            ModulesInfoList.Add(PopupType.优惠券
                , new ModulesInfo("选择优惠券", 	//Caption
                                "VC_Coupons",	//TableNames
                                @"select CouponsID, CouponsCode, CouponsName,b.LocName,case when CouponsType=0 then '满减券' else '折扣券' end CouponsType , case when CouponsType=0 then '立减 ' + CONVERT(nvarchar(20),CAST(ReducePrice AS decimal(18,2))) +' 元' else '打 ' + CONVERT(nvarchar(20),CAST(ReducePrice AS decimal(18,1))) +' 折' end [ReducePrice] , case when TimeRange=0 then '领取 '+ CONVERT(nvarchar(20),DayNum) +' 天内有效' else CONVERT(varchar(100), BeginDate, 111) +' ~ '+CONVERT(varchar(100), EndDate, 111)  end [Validity],case when a.TotalNum=-1 then '无限制' else  cast((a.TotalNum-a.Received) as nvarchar(10)) End [CouponsNum] from VC_Coupons A LEFT JOIN FOT_Location B ON A.LocID=B.LocID",//Select
                                @" where a.StatusID=1 and isnull(a.IsDeleted,0)=0 and (a.TotalNum=-1 or a.TotalNum-a.Received>0) and (case when a.TimeRange=1 then a.EndDate+1 end > getdate() or a.TimeRange=0) and ((select COUNT(1) from FOT_Location where LocID=a.LocID and LocTypeID=1) = 1 or a.LocID='"+User.LocationID+@"')",//Where
                                new string[] { "CouponsCode:优惠券编码", "CouponsName:优惠券名称", "CouponsType:优惠券类型", "LocName:创建地点", "ReducePrice:优惠方式", "CouponsNum:可用量" }));//ColumnFields
            #endregion
            #region 选择福利包
            // Active, undeleted packages of the current location or a LocTypeID 1 location, within
            // BeginDate to EndDate+1. Inside the NOT IN subquery, a and b are rebound to
            // VC_WelfareCoupons and VC_Coupons. It drops packages holding a coupon whose Value
            // exceeds the remaining stock (unless TotalNum is -1), that is deleted, or whose fixed
            // end date has passed. The ORDER BY at the end means no condition can follow it.
            ModulesInfoList.Add(PopupType.福利包
                , new ModulesInfo("选择福利包", 	//Caption
                                "VC_Welfare",	//TableNames
                                "select a.WelfareID, a.WelfareCode, a.WelfareName,b.LocName from VC_Welfare A LEFT JOIN FOT_Location B ON A.LocID=B.LocID left join BRR_CardTypeWelfare c on a.WelfareID=c.WelfareID",//Select
                                " where (a.LocID='" + User.LocationID + @"' or (select COUNT(1) from FOT_Location where LocID=a.locid and LocTypeID=1)=1 ) and a.StatusID=1 and isnull(a.IsDeleted,0)=0 and BeginDate<=GETDATE() and EndDate +1>=GETDATE() and  a.WelfareID not in (select a.WelfareID from VC_WelfareCoupons a left join VC_Coupons b on a.CouponsID=b.CouponsID where (case when b.TotalNum!=-1 then case when a.value>b.TotalNum-Received then 1 end end)=1 or b.IsDeleted=1 or (case when b.TimeRange=1 then case when EndDate+1 <= GETDATE() then 1 end end)=1) order by a.WelfareID",//Where
                                new string[] { "WelfareCode:福利包编码", "WelfareName:福利包名称", "LocName:创建地点" }));//ColumnFields
            #endregion

            #region 选择库位
            // StoID is returned with each slot and no storage filter is applied here. IsDeleted in
            // the output is a constant 0.
            ModulesInfoList.Add(PopupType.库位
                , new ModulesInfo("选择库位", 	//Caption
                                "FOD_Warehouse",	//TableNames
                                " select ID,Code,Name,StoID,HelpCode,0 IsDeleted from FOD_Warehouse",//Select
                                " where IsDeleted=0 ",//Where
                                new string[] { "Name:库位名称", "Code:库位编号", "HelpCode:助记码" }));//ColumnFields
            #endregion
            #region 选择储值卡类型
            ModulesInfoList.Add(PopupType.储值卡类型
                , new ModulesInfo("选择储值卡类型", 	//Caption
                                "BD_ValueCardType",	//TableNames
                                " select ID,Code,Name from BD_ValueCardType ",//Select
                                " where IsDeleted=0",//Where
                                new string[] { "Code:卡类型代码", "Name:卡类型姓名" }));//ColumnFields
            #endregion
            #region 选择经营类型
            ModulesInfoList.Add(PopupType.经营类型
                , new ModulesInfo("选择经营类型", 	//Caption
                                "BD_ValueCardType",	//TableNames
                                " select ID,Code,Name from BD_Dict where TypeCode = '5080002'",//Select
                                "",//Where
                                new string[] { "Code:类型代码", "Name:类型姓名"}));//ColumnFields
            #endregion
            #region 日期类型
            // The whole query sits in Select and the fragment is empty. Tag is returned but not
            // shown.
            ModulesInfoList.Add(PopupType.日期类型
                , new ModulesInfo("选择日期类型", 	//Caption
                                "BD_Dict_DateType",	//TableNames
                                " select ID,Code,Name,HelpCode,Tag from BD_Dict where IsDeleted=0 and TypeCode='45032001'",//Select
                                "",//Where
                                new string[] { "Code:日期类型代码", "Name:日期类型名称","HelpCode:助记码"}));//ColumnFields
            #endregion
            #region 日期类型1
            // Same dictionary rows as 日期类型, except the row whose id is 5.
            ModulesInfoList.Add(PopupType.日期类型1
                , new ModulesInfo("选择日期类型", 	//Caption
                                "BD_Dict_DateType",	//TableNames
                                " select ID,Code,Name,HelpCode,Tag from BD_Dict where IsDeleted=0 and TypeCode='45032001' and id!=5",//Select
                                "",//Where
                                new string[] { "Code:日期类型代码", "Name:日期类型名称", "HelpCode:助记码" }));//ColumnFields
            #endregion

            #region 002_P020 查询（品牌、类别、仓库）
            // The S lookups of the 002_P020 query pages: the 商品品牌…商品小类 lists, '*' row included.
            ModulesInfoList.Add(PopupType.BrandS, ModulesInfoList[PopupType.商品品牌]);
            // Each alias key reuses the object already stored under its source key, so the source
            // must be added earlier in this method. A missing source would make the indexer return
            // null, and Add would store that null without error.
            ModulesInfoList.Add(PopupType.BBTypeS, ModulesInfoList[PopupType.商品大类]);
            // Reads the 商品中类 entry, so this key also gets the '*' row.
            ModulesInfoList.Add(PopupType.BMTypeS, ModulesInfoList[PopupType.商品中类]);
            // The loop that follows maps all eleven listed keys to the 仓库 entry, so each shares
            // that entry's user and location filter as built during this call.
            ModulesInfoList.Add(PopupType.BSTypeS, ModulesInfoList[PopupType.商品小类]);
            // Warehouse pickers of the 002_P020 sheets (StoID, StoCode, StoName): the 仓库 list.
            foreach (PopupType t in new PopupType[] { PopupType.StoQueryCenter, PopupType.StoragePop, PopupType.库存地点,
                PopupType.Stock, PopupType.Warehouse, PopupType.Grid, PopupType.PopupGrid_H, PopupType.Repeat,
                PopupType.GridList, PopupType.ListPopUp, PopupType.M000_Unity_Project_MultSelect210 })
                ModulesInfoList.Add(t, ModulesInfoList[PopupType.仓库]);
            #endregion
        }

        #endregion
    }
}
