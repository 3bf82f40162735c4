-- Tables the client expects (MariaDB dialect). Loaded into an empty database, before procedures.sql and seed.sql.

-- ---------- framework ----------
CREATE TABLE SYS_Module (ModuleCode VARCHAR(20) PRIMARY KEY, Caption VARCHAR(100), DLLName VARCHAR(50), ClassName VARCHAR(100), ShowOrder INT, IsMenu TINYINT(1) DEFAULT 1);
CREATE TABLE SYS_Option (OptionID VARCHAR(20) PRIMARY KEY, OptionValue VARCHAR(100));
CREATE TABLE SYS_ReportTemplateMain (ID VARCHAR(20) PRIMARY KEY, Name VARCHAR(100));
CREATE TABLE SYS_ReportTemplate (ID VARCHAR(20), ENName VARCHAR(50), CHName VARCHAR(50), ShowOrder INT, PRIMARY KEY (ID, ENName));
CREATE TABLE SYS_Serial (TableName VARCHAR(100), LocID INT, SerialDate DATE, LastNo INT, PRIMARY KEY (TableName, LocID, SerialDate));
CREATE TABLE FOR_RolePermission (RoleID INT, PermissionCode VARCHAR(20), PRIMARY KEY (RoleID, PermissionCode));

-- ---------- organisation, locations, warehouses, users ----------
CREATE TABLE FOT_Organization (OrgID INT PRIMARY KEY, OrgCode VARCHAR(50), OrgName VARCHAR(100), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOT_Location (LocID INT PRIMARY KEY, LocCode VARCHAR(50), LocName VARCHAR(100), ShortName VARCHAR(50), OrgID INT, LocTypeID INT, AreaID INT, RegionID INT, IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOT_Storage (StoID INT PRIMARY KEY, StoCode VARCHAR(50), StoName VARCHAR(100), StoTypeID INT, LocID INT, IsClosed TINYINT(1) DEFAULT 0, IsLocked TINYINT(1) DEFAULT 0, IsDeleted TINYINT(1) DEFAULT 0, IsIn TINYINT(1) DEFAULT 0, IsLockStock TINYINT(1) DEFAULT 0);
CREATE TABLE FOT_User (UserID INT PRIMARY KEY, UserCode VARCHAR(50), UserName VARCHAR(100), Password VARCHAR(100), IsSys TINYINT(1) DEFAULT 0, LocID INT, StoID INT, RoleID INT, DepartID INT, IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOT_Role (RoleID INT PRIMARY KEY, RoleCode VARCHAR(50), RoleName VARCHAR(100), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOT_Depart (DepartID INT PRIMARY KEY, DepartCode VARCHAR(50), DepartName VARCHAR(100), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOR_UserStorage (UserID INT, StoID INT, PRIMARY KEY (UserID, StoID));
CREATE TABLE FOR_LocationStorage (LocID INT, StoID INT, PRIMARY KEY (LocID, StoID));
CREATE TABLE FOR_LocationUser (LocID INT, UserID INT, PRIMARY KEY (LocID, UserID));
CREATE TABLE FOR_PosUser (PosID INT, UserID INT, PRIMARY KEY (PosID, UserID));
CREATE TABLE FOR_UserBrand (UserID INT, BraID INT, PRIMARY KEY (UserID, BraID));

-- ---------- simple dictionaries (ID, Code, Name, HelpCode, IsDeleted) ----------
CREATE TABLE FOD_OrganizationType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOD_LocationType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOD_Area (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOD_Region (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOD_UnitType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOD_UnitSubType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOD_PosType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOD_PosType2 (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOD_PosType3 (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOD_Company (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOD_StorageType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE BD_SaleType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE BD_ValueCardType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE BRD_Weather (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGD_Brand (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGD_BrandBigType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGD_BrandMidType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGD_BrandSmallType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGD_GoodsSize (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGD_GoodsSizeGroup (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGD_SeriesType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGD_PostSeasonType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGD_DecadeType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGD_SeasonType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGD_GenderType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGD_DivisionType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGD_ChannelType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGD_StoryType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGT_Fabric (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGD_GoodsProperty1 (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGD_GoodsProperty2 (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGD_GoodsProperty3 (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE BD_SheetProperty (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), IsDefault TINYINT(1) DEFAULT 0, IsDeleted TINYINT(1) DEFAULT 0);

-- ---------- other master data ----------
CREATE TABLE FOT_Pos (PosID INT PRIMARY KEY, PosCode VARCHAR(50), PosName VARCHAR(100), PosTypeID INT, LocID INT, IsClosed TINYINT(1) DEFAULT 0, IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOT_PosTeam (TeamID INT PRIMARY KEY, PosID INT, TeamCode VARCHAR(50), TeamName VARCHAR(100), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOT_PosGuide (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), PosID INT, IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOT_RelatedUnit (RelID INT PRIMARY KEY, RelCode VARCHAR(50), RelName VARCHAR(100), HelpCode VARCHAR(50), LocID INT, CSTypeID INT, UnitTypeID INT, UnitSubTypeID INT, IsShare TINYINT(1) DEFAULT 0, IsLocked TINYINT(1) DEFAULT 0, IsDeleted TINYINT(1) DEFAULT 0, OperateType INT, RebatesPercen DECIMAL(18,4));
CREATE TABLE FOT_RelatedUnitContact (ContactID INT PRIMARY KEY, RelID INT, ContactCode VARCHAR(50), ContactName VARCHAR(100), Tel VARCHAR(50), IsDefault TINYINT(1) DEFAULT 0);
CREATE TABLE FOT_RelatedUnitAddress (AddressID INT PRIMARY KEY, RelID INT, AddressCode VARCHAR(50), AddressName VARCHAR(200), IsDefault TINYINT(1) DEFAULT 0);
CREATE TABLE FOD_Warehouse (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), StoID INT, IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FOT_LockStock (StoID INT, GCodeID INT, Quantity DECIMAL(18,4), LockDate DATETIME, PRIMARY KEY (StoID, GCodeID));
CREATE TABLE BD_Dict (ID INT PRIMARY KEY, TypeID INT, TypeCode VARCHAR(20), Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), Tag VARCHAR(50), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE BD_Rang (RangeID INT PRIMARY KEY, RangeCode VARCHAR(50), RangeName VARCHAR(100), RangeSql VARCHAR(2000), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE BMD_MoveReason (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), FromStoType INT, ToStoType INT, IsMoveRequestSheet TINYINT(1) DEFAULT 0, IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE BMD_MoveType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), IsInOut INT, IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE BCT_ContractMonth (MonthID INT PRIMARY KEY, MonthCode VARCHAR(50), MonthName VARCHAR(100), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FAD_AccountingCourse (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), LocID INT, IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FAT_BankAccount (BankAccID INT PRIMARY KEY, BankAccCode VARCHAR(50), BankAccName VARCHAR(100), HelpCode VARCHAR(50), LocID INT, IsEnable TINYINT(1) DEFAULT 1);
CREATE TABLE FCT_VIP (VIPID INT PRIMARY KEY, VIPCode VARCHAR(50), VIPName VARCHAR(100), Mobile VARCHAR(50), OrgID INT, LocID INT, Status INT, IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FCT_Card (CardID INT PRIMARY KEY, CardCode VARCHAR(50), VIPID INT, CardTypeID INT, CardStatusID INT, IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FCD_CardType (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), IsShare TINYINT(1) DEFAULT 0, IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE VC_ValueCard (VCID INT PRIMARY KEY, VCCode VARCHAR(50), CardNum VARCHAR(50), SerialNum VARCHAR(50), ClientName VARCHAR(100), ClientMobile VARCHAR(50), ClientBirthday DATETIME, ClientCardNo VARCHAR(50), TypeID INT, StatusID INT);
CREATE TABLE VC_Coupons (CouponsID INT PRIMARY KEY, CouponsCode VARCHAR(50), CouponsName VARCHAR(100), CouponsType INT, ReducePrice DECIMAL(18,4), TimeRange INT, DayNum INT, BeginDate DATETIME, EndDate DATETIME, CheckGoods INT, TotalNum INT, Received INT, LocID INT, StatusID INT, IsDeleted TINYINT(1));
CREATE TABLE VC_Welfare (WelfareID INT PRIMARY KEY, WelfareCode VARCHAR(50), WelfareName VARCHAR(100), LocID INT, StatusID INT, IsDeleted TINYINT(1), BeginDate DATETIME, EndDate DATETIME);
CREATE TABLE VC_WelfareCoupons (WelfareID INT, CouponsID INT, value INT, PRIMARY KEY (WelfareID, CouponsID));
CREATE TABLE BRR_CardTypeWelfare (CardTypeID INT, WelfareID INT, PRIMARY KEY (CardTypeID, WelfareID));

-- ---------- goods ----------
CREATE TABLE FGD_GoodsColor (ID INT PRIMARY KEY, Code VARCHAR(50), Name VARCHAR(100), HelpCode VARCHAR(50), ColorGroupID INT, IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGD_GoodsColorGroup (ColorGroupID INT PRIMARY KEY, ColorGroupCode VARCHAR(50), ColorGroupName VARCHAR(100), IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGR_GoodsGroupSize (GroupID INT, SizeID INT PRIMARY KEY, SizeCode VARCHAR(50), SizeName VARCHAR(50), ShowOrder INT, IsDeleted TINYINT(1) DEFAULT 0);
-- style (款); a style has one size group and several colours (FGT_Goods rows)
CREATE TABLE FGT_GoodsGroup (GoodsGroupID INT PRIMARY KEY, GoodsGroupCode VARCHAR(50), GoodsGroupName VARCHAR(100), HelpCode VARCHAR(50), FactoryCode VARCHAR(50), Unit VARCHAR(20), Color VARCHAR(50),
  ColorGroupID INT, GSizeGID INT, BrandID INT, BBTypeID INT, BMTypeID INT, BSTypeID INT, SeriesID INT, RelID INT, FabricID INT, DecadeID INT, SeasonID INT, PostSeasonID INT, GenderID INT, OperateType INT,
  GoodsProperty1 INT, GoodsProperty2 INT, GoodsProperty3 INT, GoodsStatusID INT DEFAULT 0, CostType INT DEFAULT 0, BackCycle INT DEFAULT 0, Price DECIMAL(18,4), CostPrice DECIMAL(18,4),
  OnLineDate DATETIME, AddDate DATETIME, ImportDate DATETIME, Remark1 VARCHAR(200), Remark2 VARCHAR(200), Remark3 VARCHAR(200), IsNoGoods TINYINT(1) DEFAULT 0, IsDeleted TINYINT(1) DEFAULT 0);
-- goods = style x colour
CREATE TABLE FGT_Goods (GoodsID INT PRIMARY KEY, GoodsCode VARCHAR(50), GoodsName VARCHAR(100), GoodsGroupID INT, ColorID INT, Color VARCHAR(50), Unit VARCHAR(20), HelpCode VARCHAR(50), FactoryCode VARCHAR(50),
  CostPrice DECIMAL(18,4), Price DECIMAL(18,4), GSizeGID INT, BrandID INT, GoodsProperty1 INT, GoodsProperty2 INT, GoodsProperty3 INT, OnLineDate DATETIME, IsDeleted TINYINT(1) DEFAULT 0);
-- SKU = goods x size
CREATE TABLE FGT_GoodsCode (GCodeID INT PRIMARY KEY, GCodeCode VARCHAR(50), BarCode VARCHAR(50), GoodsID INT, GSizeID INT, Price DECIMAL(18,4), VIPPrice DECIMAL(18,4), CostPrice DECIMAL(18,4), Discount DECIMAL(18,4) DEFAULT 100, IsDeleted TINYINT(1) DEFAULT 0);
CREATE TABLE FGT_GoodsCode_StoPrice (GCodeID INT, StoID INT, Price DECIMAL(18,4), VIPPrice DECIMAL(18,4), PRIMARY KEY (GCodeID, StoID));

-- ---------- stock ----------
CREATE TABLE BP_JXC_New (GCodeID INT, StoID INT, BalQuantity DECIMAL(18,4) DEFAULT 0, NegativeQuantity DECIMAL(18,4) DEFAULT 0, BalPrice DECIMAL(18,4) DEFAULT 0, PRIMARY KEY (GCodeID, StoID));
-- stock movements (in > 0, out < 0), read by Search_20080; posting 20020/20100 writes rows here
CREATE TABLE BP_StockMove (MoveID INT AUTO_INCREMENT PRIMARY KEY, StoID INT, GCodeID INT, MoveDate DATETIME, SheetTypeID INT, SheetID INT, Quantity DECIMAL(18,4), Price DECIMAL(18,4));
-- open documents that reserve stock (YLQuantity), read by [Search_20085]
CREATE TABLE BP_StockReserve (ID INT AUTO_INCREMENT PRIMARY KEY, SheetType INT, SourceSheetID INT, SheetCode VARCHAR(50), SheetDate DATETIME, MakerID INT, AuditorID INT, ReceiveLocID INT, StoID INT, GCodeID INT, Quantity DECIMAL(18,4));
-- goods in transit (ZTQuantity)
CREATE TABLE BP_StockTransit (ID INT AUTO_INCREMENT PRIMARY KEY, StoID INT, GCodeID INT, Quantity DECIMAL(18,4));
CREATE TABLE WarehouseGoodsGroup (StoID INT, GoodsGroupID INT, WarehouseID INT, EditerID INT, EditDateTime VARCHAR(20), PRIMARY KEY (StoID, GoodsGroupID));
CREATE TABLE BBT_BuyReceiveSheet (SheetID INT PRIMARY KEY, SheetCode VARCHAR(50), StatusID INT, AccDate DATETIME);
CREATE TABLE BBT_BuyReceiveDetail (SheetID INT, DetailID INT, GCodeID INT, StoID INT, Quantity DECIMAL(18,4), Price DECIMAL(18,4), Discount DECIMAL(18,4), PRIMARY KEY (SheetID, DetailID));
CREATE TABLE BBT_EntryPriceDiffSheet (SheetID INT PRIMARY KEY, SheetCode VARCHAR(50), StatusID INT, AccDate DATETIME);
CREATE TABLE BBT_EntryPriceDiffDetail (SheetID INT, DetailID INT, GCodeID INT, StoID INT, NewPrice DECIMAL(18,4), Discount DECIMAL(18,4), PRIMARY KEY (SheetID, DetailID));

-- ---------- sheets ----------
CREATE TABLE BST_InventorySmallSheet (SheetID INT PRIMARY KEY, SheetCode VARCHAR(50), SheetDate DATETIME, AccDate DATETIME, MakerID INT, AuditorID INT DEFAULT -1, SheetLocID INT, StatusID INT DEFAULT 0,
  InveStoID INT DEFAULT -1, Description VARCHAR(200), Remark VARCHAR(500), AdjSheetID INT DEFAULT -1, DiffQuantity DECIMAL(18,4) DEFAULT 0, PrintCount INT);
CREATE TABLE BST_InventorySmallDetail (SheetID INT, DetailID INT, GCodeID INT, OldQuantity DECIMAL(18,4) DEFAULT 0, NewQuantity DECIMAL(18,4) DEFAULT 0, DiffQuantity DECIMAL(18,4) DEFAULT 0, ShowOrder INT, PRIMARY KEY (SheetID, DetailID));

CREATE TABLE BST_InventoryAdjustSheet (SheetID INT PRIMARY KEY, SheetCode VARCHAR(50), SheetDate DATETIME, AccDate DATETIME, MakerID INT, AuditorID INT DEFAULT -1, SheetLocID INT, StatusID INT DEFAULT 0,
  DefaultStoID INT DEFAULT -1, Description VARCHAR(200), Remark VARCHAR(500), RangeType VARCHAR(20), AppType VARCHAR(10), PrintCount INT, DiffQuantity DECIMAL(18,4) DEFAULT 0, CertID INT, LockSheetID INT);
CREATE TABLE BST_InventoryAdjustDetail (SheetID INT, DetailID INT, GCodeID INT, StoID INT DEFAULT -1, ShowOrder INT, SeriesID INT, WarehouseID INT, OldQuantity DECIMAL(18,4) DEFAULT 0, NewQuantity DECIMAL(18,4) DEFAULT 0,
  DiffQuantity DECIMAL(18,4) DEFAULT 0, DiffAmount DECIMAL(18,4) DEFAULT 0, CostBrow DECIMAL(18,4) DEFAULT 0, LockQuantity DECIMAL(18,4) DEFAULT 0, Price DECIMAL(18,4), OriPrice DECIMAL(18,4), BalPrice DECIMAL(18,4), PRIMARY KEY (SheetID, DetailID));
CREATE TABLE BST_InventoryAdjustRange1 (SheetID INT, TypeID INT, PRIMARY KEY (SheetID, TypeID));
CREATE TABLE BST_InventoryAdjustRange2 (SheetID INT, TypeID INT, PRIMARY KEY (SheetID, TypeID));
CREATE TABLE ScanContext (ID INT AUTO_INCREMENT PRIMARY KEY, TZSheetID INT, GCodeID INT, Quantity DECIMAL(18,4), ScanDate DATETIME);

CREATE TABLE BST_CostAdjustSheet (SheetID INT PRIMARY KEY, SheetCode VARCHAR(50), SheetDate DATETIME, AccDate DATETIME, MakerID INT, AuditorID INT DEFAULT -1, SheetLocID INT, StatusID INT DEFAULT 0,
  DefaultStoID INT DEFAULT -1, Description VARCHAR(200), Remark VARCHAR(500), PrintCount INT, DiffPrice DECIMAL(18,4) DEFAULT 0);
CREATE TABLE BST_CostAdjustDetail (SheetID INT, DetailID INT, GCodeID INT, StoID INT DEFAULT -1, ShowOrder INT, OldPrice DECIMAL(18,4) DEFAULT 0, NewPrice DECIMAL(18,4) DEFAULT 0, DiffCost DECIMAL(18,4) DEFAULT 0,
  DiffPrice DECIMAL(18,4) DEFAULT 0, Quantity DECIMAL(18,4) DEFAULT 0, PRIMARY KEY (SheetID, DetailID));

CREATE TABLE BST_CostAdjustSizeSheet (SheetID INT PRIMARY KEY, SheetCode VARCHAR(50), SheetDate DATETIME, AccDate DATETIME, MakerID INT, AuditorID INT DEFAULT -1, SheetLocID INT, StatusID INT DEFAULT 0,
  StoID INT DEFAULT 0, SheetPropertyID INT, Description VARCHAR(200), Remark VARCHAR(500), PrintCount INT);
CREATE TABLE BST_CostAdjustSizeDetail (SheetID INT, DetailID INT, GoodsGroupID INT, ColorID INT, RelID INT, NewBalPrice DECIMAL(18,4) DEFAULT 0, ShowOrder INT, Remark VARCHAR(500), PRIMARY KEY (SheetID, DetailID));
CREATE TABLE BST_CostAdjustSizeSheet_Sto (SheetID INT, StoID INT, StoCode VARCHAR(50), StoName VARCHAR(100), PRIMARY KEY (SheetID, StoID));
CREATE TABLE BST_CostAdjustSizeDetail_Sto (SheetID INT, DetailID INT, StoID INT, BalPrice DECIMAL(18,4) DEFAULT 0, BalQuantity DECIMAL(18,4) DEFAULT 0, NewBalPrice DECIMAL(18,4) DEFAULT 0, DiffPrice DECIMAL(18,4) DEFAULT 0,
  AdjBalQuantity DECIMAL(18,4), BuyPrice DECIMAL(18,4), BuyDiscount DECIMAL(18,4), NewBuyPrice DECIMAL(18,4), NewBuyDiscount DECIMAL(18,4), Amount DECIMAL(18,4), PRIMARY KEY (SheetID, DetailID, StoID));
-- stock rows a posted 20130 sheet changed: the balance price before the post, IsNew = the post added the row (read by the undo post)
CREATE TABLE BST_CostAdjustSizeOldPrice (SheetID INT, GCodeID INT, StoID INT, BalPrice DECIMAL(18,4), IsNew TINYINT(1), PRIMARY KEY (SheetID, GCodeID, StoID));

CREATE TABLE BST_GoodsDomainSheet (SheetID INT PRIMARY KEY, SheetCode VARCHAR(50), SheetDate DATETIME, AccDate DATETIME, MakerID INT, AuditorID INT DEFAULT -1, SheetLocID INT, StatusID INT DEFAULT 0,
  Remarks VARCHAR(500), StoID INT, PrintCount INT);
CREATE TABLE BST_GoodsDomainDetail (SheetID INT, DetailID INT, ShowOrder INT, GoodsGroupID INT, ColorID INT, DomainID INT, OldDomainID INT, Quantity DECIMAL(18,4), Remark VARCHAR(500));

CREATE TABLE BST_PriceChangeSheet (SheetID INT PRIMARY KEY, SheetCode VARCHAR(50), SheetDate DATETIME, AccDate DATETIME, MakerID INT, AuditorID INT DEFAULT -1, SheetLocID INT, StatusID INT DEFAULT 0,
  Description VARCHAR(200), Remark VARCHAR(500), PrintCount INT, DiffPrice DECIMAL(18,4) DEFAULT 0);
CREATE TABLE BST_PriceChangeDetail (SheetID INT, DetailID INT, GCodeID INT, ShowOrder INT, OldPrice DECIMAL(18,4) DEFAULT 0, NewPrice DECIMAL(18,4) DEFAULT 0, OldVipPrice DECIMAL(18,4), NewVipPrice DECIMAL(18,4),
  DiffPrice DECIMAL(18,4) DEFAULT 0, PRIMARY KEY (SheetID, DetailID));
CREATE TABLE BST_PriceChangeSheet_Sto (SheetID INT, StoID INT, PRIMARY KEY (SheetID, StoID));

CREATE TABLE BST_PriceChangeGoodsGroupSheet (SheetID INT PRIMARY KEY, SheetCode VARCHAR(50), SheetDate DATETIME, AccDate DATETIME, MakerID INT, AuditorID INT DEFAULT -1, SheetLocID INT, StatusID INT DEFAULT 0,
  Description VARCHAR(200), Remark VARCHAR(500), PrintCount INT, DiffPrice DECIMAL(18,4) DEFAULT 0, IsSetSpecial TINYINT(1) DEFAULT 0, StoID INT);
CREATE TABLE BST_PriceChangeGoodsGroupDetail (SheetID INT, DetailID INT, GoodsGroupID INT, ShowOrder INT, OldPrice DECIMAL(18,4) DEFAULT 0, NewPrice DECIMAL(18,4) DEFAULT 0, DiffPrice DECIMAL(18,4) DEFAULT 0,
  OldVipPrice DECIMAL(18,4), NewVipPrice DECIMAL(18,4), BalPrice DECIMAL(18,4), BalQuantity DECIMAL(18,4), BuyPrice DECIMAL(18,4), BuyDiscount DECIMAL(18,4), FristBuyDate DATETIME, LastBuyDate DATETIME,
  FristBuyQuantity DECIMAL(18,4), FristBuyPrice DECIMAL(18,4), LastBuyQuantity DECIMAL(18,4), LastBuyPrice DECIMAL(18,4), BuyCount INT, RelID INT, SizeGroupID INT, PRIMARY KEY (SheetID, DetailID));
CREATE TABLE BST_PriceChangeGoodsGroupSheet_Sto (SheetID INT, StoID INT, PRIMARY KEY (SheetID, StoID));

CREATE TABLE BST_StockAdjustSheet (SheetID INT PRIMARY KEY, SheetCode VARCHAR(50), SheetDate DATETIME, AccDate DATETIME, MakerID INT, AuditorID INT DEFAULT -1, SheetLocID INT, StatusID INT DEFAULT 0,
  Remarks VARCHAR(500), PrintCount INT, InTypeID INT DEFAULT -1, StoID INT DEFAULT -1, Quantity DECIMAL(18,4) DEFAULT 0, Amount DECIMAL(18,4) DEFAULT 0);
CREATE TABLE BST_StockAdjustDetail (SheetID INT, DetailID INT, GCodeID INT, StoID INT, ShowOrder INT, CurrQuantity DECIMAL(18,4) DEFAULT 0, Quantity DECIMAL(18,4) DEFAULT 0, Price DECIMAL(18,4) DEFAULT 0,
  CostPrice DECIMAL(18,4) DEFAULT 0, FlatPrice DECIMAL(18,4) DEFAULT 0, Discount DECIMAL(18,4) DEFAULT 100, DiscPrice DECIMAL(18,4) DEFAULT 0, Amount DECIMAL(18,4) DEFAULT 0, LSPrice DECIMAL(18,4) DEFAULT 0,
  LSAmount DECIMAL(18,4) DEFAULT 0, Remark VARCHAR(500), StoCode VARCHAR(50), PRIMARY KEY (SheetID, DetailID));

-- ---------- event log, import staging ----------
CREATE TABLE BP_SheetEvent (EventID INT AUTO_INCREMENT PRIMARY KEY, LocID INT, SheetTypeID INT, SheetTypeName VARCHAR(100), SheetID INT, SheetCode VARCHAR(50), OperatorID INT, ActionID INT, OperateDate DATETIME, Remark VARCHAR(500));
CREATE TABLE ImportTable (ID INT AUTO_INCREMENT PRIMARY KEY, SheetTypeID INT, SheetID INT, DetailID INT, GCodeCode VARCHAR(100), Quantity DECIMAL(18,4), Price DECIMAL(18,4), VipPrice DECIMAL(18,4), StoCode VARCHAR(100), LocID INT, UserID INT, ShowOrder INT);
CREATE TABLE ImportMainTable (ID INT AUTO_INCREMENT PRIMARY KEY, SheetID INT, SheetCode BIGINT, SheetTypeID INT, StoCode VARCHAR(100), LocID INT, UserID INT);

-- ---------- views ----------
-- bins of 20075 are the warehouse bins (FOD_Warehouse)
CREATE VIEW FOT_Domain AS SELECT ID, Code, Name, HelpCode, StoID, IsDeleted FROM FOD_Warehouse;

CREATE VIEW View_GoodsCode AS
SELECT gc.GCodeID, gc.GCodeCode, gc.BarCode, g.GoodsID, g.GoodsCode, g.GoodsName, g.HelpCode, gg.GoodsGroupID, gg.GoodsGroupCode, gg.GoodsGroupName, gg.FactoryCode,
  gg.BrandID, b.Code BrandCode, b.Name BrandName, gg.BBTypeID, bb.Code BBCode, bb.Name BBName, gg.BMTypeID, bm.Code BMCode, bm.Name BMName, gg.BSTypeID, bs.Code BSCode, bs.Name BSName,
  gc.GSizeID, sz.SizeCode GSCode, sz.SizeName GSName, sz.ShowOrder SizeShowOrder, g.ColorID, g.Color, g.Unit, gc.Price, gc.VIPPrice, gc.CostPrice, gc.Discount,
  gg.SeriesID, se.Code SeriesCode, se.Name SeriesName, gg.GenderID, gg.RelID, r.RelName, gg.GoodsStatusID, gg.IsNoGoods, g.IsDeleted,
  se.Name SeriesTypeName, p1.Name GoodsPropertyOneName, p2.Name GoodsPropertyTwoName, p3.Name GoodsPropertyThreeName
FROM FGT_GoodsCode gc JOIN FGT_Goods g ON g.GoodsID = gc.GoodsID JOIN FGT_GoodsGroup gg ON gg.GoodsGroupID = g.GoodsGroupID
LEFT JOIN FGD_Brand b ON b.ID = gg.BrandID LEFT JOIN FGD_BrandBigType bb ON bb.ID = gg.BBTypeID LEFT JOIN FGD_BrandMidType bm ON bm.ID = gg.BMTypeID
LEFT JOIN FGD_BrandSmallType bs ON bs.ID = gg.BSTypeID LEFT JOIN FGR_GoodsGroupSize sz ON sz.SizeID = gc.GSizeID LEFT JOIN FGD_SeriesType se ON se.ID = gg.SeriesID
LEFT JOIN FOT_RelatedUnit r ON r.RelID = gg.RelID LEFT JOIN FGD_GoodsProperty1 p1 ON p1.ID = g.GoodsProperty1
LEFT JOIN FGD_GoodsProperty2 p2 ON p2.ID = g.GoodsProperty2 LEFT JOIN FGD_GoodsProperty3 p3 ON p3.ID = g.GoodsProperty3;

CREATE VIEW View_NoGoodsCode AS SELECT * FROM View_GoodsCode WHERE IsNoGoods = 1;

CREATE VIEW View_ArchiveGoodsCode AS
SELECT gc.GCodeID, gg.RelID, r.RelCode, r.RelName, g.GoodsProperty1, g.GoodsProperty2, g.GoodsProperty3
FROM FGT_GoodsCode gc JOIN FGT_Goods g ON g.GoodsID = gc.GoodsID JOIN FGT_GoodsGroup gg ON gg.GoodsGroupID = g.GoodsGroupID LEFT JOIN FOT_RelatedUnit r ON r.RelID = gg.RelID;

CREATE VIEW View_Goods AS
SELECT g.GoodsID, g.GoodsGroupID, g.GoodsCode, g.GoodsName, g.ColorID, g.Color, g.Unit, gg.SeriesID, se.Code SeriesCode, se.Name SeriesName
FROM FGT_Goods g JOIN FGT_GoodsGroup gg ON gg.GoodsGroupID = g.GoodsGroupID LEFT JOIN FGD_SeriesType se ON se.ID = gg.SeriesID;

CREATE VIEW View_ArchiveGoods AS
SELECT g.GoodsID, g.GoodsGroupID, g.ColorID, gg.GSizeGID SizeGroupID, gg.RelID, g.GoodsCode, g.GoodsName, gg.GoodsGroupCode, gg.GoodsGroupName,
  c.Name ColorName, c.Code ColorCode, c.HelpCode ColorHelpCode, gg.FactoryCode, g.Unit, gg.CostType, gg.OnLineDate, gg.IsNoGoods, g.IsDeleted,
  g.GoodsProperty1, g.GoodsProperty2, g.GoodsProperty3, gg.Remark1, gg.Remark2, gg.Remark3, gg.AddDate, gg.ImportDate, g.HelpCode, gg.BackCycle,
  b.Code BrandCode, b.Name BrandName, bb.Code BBTypeCode, bb.Name BBTypeName, bm.Code BMTypeCOde, bm.Name BMTypeName, bs.Code BSTypeCode, bs.Name BSTypeName,
  se.Code SeriesCode, se.Name SeriesName, ps.Code PosSeasonCode, ps.Name PosSeasonName, de.Code DecadeCode, de.Name DecadeName,
  sea.Code SeasonCode, sea.Name SeasonName, ge.Code GenderCode, ge.Name GenderName, r.RelCode, r.RelName
FROM FGT_Goods g JOIN FGT_GoodsGroup gg ON gg.GoodsGroupID = g.GoodsGroupID LEFT JOIN FGD_GoodsColor c ON c.ID = g.ColorID
LEFT JOIN FGD_Brand b ON b.ID = gg.BrandID LEFT JOIN FGD_BrandBigType bb ON bb.ID = gg.BBTypeID LEFT JOIN FGD_BrandMidType bm ON bm.ID = gg.BMTypeID
LEFT JOIN FGD_BrandSmallType bs ON bs.ID = gg.BSTypeID LEFT JOIN FGD_SeriesType se ON se.ID = gg.SeriesID LEFT JOIN FGD_PostSeasonType ps ON ps.ID = gg.PostSeasonID
LEFT JOIN FGD_DecadeType de ON de.ID = gg.DecadeID LEFT JOIN FGD_SeasonType sea ON sea.ID = gg.SeasonID LEFT JOIN FGD_GenderType ge ON ge.ID = gg.GenderID
LEFT JOIN FOT_RelatedUnit r ON r.RelID = gg.RelID;

-- stock per SKU x warehouse; YLQuantity = reserved by open documents
CREATE VIEW View_JXC_New AS
SELECT j.GCodeID, j.StoID, j.BalQuantity, j.NegativeQuantity, ifnull(r.Quantity, 0) YLQuantity, j.BalPrice
FROM BP_JXC_New j LEFT JOIN (SELECT StoID, GCodeID, sum(Quantity) Quantity FROM BP_StockReserve GROUP BY StoID, GCodeID) r ON r.StoID = j.StoID AND r.GCodeID = j.GCodeID;

-- stock with goods and warehouse columns; Quantity = available (BalQuantity - YLQuantity), ZTQuantity = in transit
CREATE VIEW View_JXCALL AS
SELECT s.LocID, j.StoID, s.StoCode, s.StoName, v.GCodeID, v.GCodeCode, v.BarCode, v.GoodsID, v.GoodsCode, v.GoodsName, v.HelpCode, v.GoodsGroupID,
  v.BrandID, v.BrandCode, v.BrandName, v.BBTypeID, v.BBCode, v.BBName, v.BMTypeID, v.BMCode, v.BMName, v.BSTypeID, v.BSCode, v.BSName,
  v.GSizeID, v.GSCode, v.GSName, v.SizeShowOrder, v.Color, v.Unit, ifnull(sp.Price, v.Price) Price, v.VIPPrice, v.CostPrice, v.RelID, v.RelName, v.IsDeleted,
  j.BalQuantity, j.YLQuantity, j.BalQuantity - j.YLQuantity Quantity, ifnull(t.Quantity, 0) ZTQuantity, j.BalPrice
FROM View_JXC_New j JOIN View_GoodsCode v ON v.GCodeID = j.GCodeID JOIN FOT_Storage s ON s.StoID = j.StoID
LEFT JOIN FGT_GoodsCode_StoPrice sp ON sp.GCodeID = j.GCodeID AND sp.StoID = j.StoID
LEFT JOIN (SELECT StoID, GCodeID, sum(Quantity) Quantity FROM BP_StockTransit GROUP BY StoID, GCodeID) t ON t.StoID = j.StoID AND t.GCodeID = j.GCodeID;

-- per warehouse x goods group x colour: stock, cost, prices, purchase history
CREATE VIEW View_GoodsColorInfo AS
SELECT s.StoID, g.GoodsGroupID, g.ColorID,
  ifnull(sum(j.BalQuantity), 0) BalQuantity, ifnull(sum(j.BalQuantity - j.YLQuantity), 0) AdjBalQuantity,
  cast(ifnull(CASE WHEN sum(j.BalQuantity) = 0 THEN avg(j.BalPrice) ELSE sum(j.BalQuantity * j.BalPrice) / sum(j.BalQuantity) END, 0) AS DECIMAL(18,4)) BalPrice,
  cast(avg(ifnull(sp.Price, gc.Price)) AS DECIMAL(18,4)) Price, cast(avg(ifnull(sp.VIPPrice, gc.VIPPrice)) AS DECIMAL(18,4)) VipPrice,
  min(b.BuyPrice) BuyPrice, min(b.BuyDiscount) BuyDiscount, min(b.FristBuyDate) FristBuyDate, min(b.LastBuyDate) LastBuyDate,
  min(b.FristBuyQuantity) FristBuyQuantity, min(b.FristBuyPrice) FristBuyPrice, min(b.LastBuyQuantity) LastBuyQuantity, min(b.LastBuyPrice) LastBuyPrice, min(b.BuyCount) BuyCount
FROM FOT_Storage s CROSS JOIN FGT_Goods g JOIN FGT_GoodsCode gc ON gc.GoodsID = g.GoodsID
LEFT JOIN View_JXC_New j ON j.StoID = s.StoID AND j.GCodeID = gc.GCodeID
LEFT JOIN FGT_GoodsCode_StoPrice sp ON sp.StoID = s.StoID AND sp.GCodeID = gc.GCodeID
LEFT JOIN (
  SELECT x.StoID, x.GoodsID, avg(x.Price) BuyPrice, avg(x.Discount) BuyDiscount, min(x.AccDate) FristBuyDate, max(x.AccDate) LastBuyDate,
    sum(CASE WHEN x.AccDate = f.FristDate THEN x.Quantity END) FristBuyQuantity, avg(CASE WHEN x.AccDate = f.FristDate THEN x.Price END) FristBuyPrice,
    sum(CASE WHEN x.AccDate = f.LastDate THEN x.Quantity END) LastBuyQuantity, avg(CASE WHEN x.AccDate = f.LastDate THEN x.Price END) LastBuyPrice,
    cast(count(DISTINCT x.SheetID) AS INT) BuyCount
  FROM (SELECT d.StoID, c.GoodsID, d.SheetID, h.AccDate, d.Quantity, d.Price, d.Discount FROM BBT_BuyReceiveDetail d
        JOIN BBT_BuyReceiveSheet h ON h.SheetID = d.SheetID JOIN FGT_GoodsCode c ON c.GCodeID = d.GCodeID) x
  JOIN (SELECT d.StoID, c.GoodsID, min(h.AccDate) FristDate, max(h.AccDate) LastDate FROM BBT_BuyReceiveDetail d
        JOIN BBT_BuyReceiveSheet h ON h.SheetID = d.SheetID JOIN FGT_GoodsCode c ON c.GCodeID = d.GCodeID GROUP BY d.StoID, c.GoodsID) f
    ON f.StoID = x.StoID AND f.GoodsID = x.GoodsID
  GROUP BY x.StoID, x.GoodsID) b ON b.StoID = s.StoID AND b.GoodsID = g.GoodsID
GROUP BY s.StoID, g.GoodsGroupID, g.ColorID;
