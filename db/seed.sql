-- Plainest data the jobs need. Loaded after schema.sql and procedures.sql.

-- ---------- framework ----------
INSERT INTO SYS_Module (ModuleCode, Caption, DLLName, ClassName, ShowOrder, IsMenu) VALUES
('20010','分量盘点单','P020.DLL','P020.M010.F001',1,1),
('20020','库存盘点调整单','P020.DLL','P020.M020.F001',2,1),
('20021','库存盘点调整单浏览','P020.DLL','P020.M020.F002',3,1),
('20022','盘点小单复制','P020.DLL','P020.M020.F003',4,0),
('20030','成本调整单','P020.DLL','P020.M030.F001',5,1),
('20031','成本调整单浏览','P020.DLL','P020.M030.F002',6,1),
('20035','库位维护单','P020.DLL','P020.M030.F003',7,1),
('20130','成本调整单(多仓库)','P020.DLL','P020.M030.F101',8,1),
('20050','库存数量查询','P020.DLL','P020.M050.F001',9,1),
('20070','库存成本查询','P020.DLL','P020.EVREFEN.F001',10,1),
('20075','商品货位维护单','P020.DLL','P020.M075.F001',11,1),
('20080','仓库收发存统计','P020.DLL','P020.GALSATIX.F001',12,1),
('20085','存货预留查询','P020.DLL','P020.M085.F001',13,1),
('20090','零售价调整单(尺码)','P020.DLL','P020.M090.F001',14,1),
('20095','零售价调整单(商品)','P020.DLL','P020.M095.F001',15,1),
('20195','零售价调整单(商品)','P020.DLL','P020.M095.F101',16,1),
('20100','库存数量调整单','P020.DLL','P020.M100.F001',17,1),
('1091','单品追踪','P001.DLL','P001.M090.F001',18,1);

INSERT INTO SYS_Option (OptionID, OptionValue) VALUES ('1001','2'),('1002','2'),('1003','2'),('1004','2'),('1013','y');

INSERT INTO SYS_ReportTemplateMain (ID, Name) VALUES ('20010','分量盘点单'),('20030','成本调整单'),('20090','零售价调整单(尺码)'),('20095','零售价调整单(商品)');
INSERT INTO SYS_ReportTemplate (ID, ENName, CHName, ShowOrder) VALUES
('20010','款号','GoodsCode',1),('20010','尺码','SizeName',2),('20010','实盘数量','NewQuantity',3),
('20030','款号','GoodsCode',1),('20030','尺码','SizeName',2),('20030','新成本','NewPrice',3),('20030','仓库','StoName',4),
('20090','款号','GoodsCode',1),('20090','尺码','SizeName',2),('20090','数量','Quantity',3),('20090','新零售价','NewPrice',4),('20090','新会员价','NewVipPrice',5),
('20095','款号','GoodsCode',1),('20095','尺码','SizeName',2),('20095','数量','Quantity',3),('20095','新零售价','NewPrice',4);

-- ---------- organisation, users, warehouses ----------
INSERT INTO FOT_Organization (OrgID, OrgCode, OrgName, IsDeleted) VALUES (1,'ORG01','总公司',0);
INSERT INTO FOD_LocationType (ID, Code, Name) VALUES (1,'HQ','总部'),(2,'SHOP','门店');
INSERT INTO FOT_Location (LocID, LocCode, LocName, ShortName, OrgID, LocTypeID, IsDeleted) VALUES
(1,'L01','总部','总部',1,1,0),(2,'L02','一号店','一店',1,2,0);
INSERT INTO FOD_StorageType (ID, Code, Name) VALUES (1,'DC','DC'),(2,'MD','门店仓');
INSERT INTO FOT_Storage (StoID, StoCode, StoName, StoTypeID, LocID, IsClosed, IsLocked, IsDeleted, IsIn, IsLockStock) VALUES
(1,'S01','总仓',1,1,0,0,0,1,0),(2,'S02','门店仓',2,1,0,0,0,1,0),(3,'S03','次品仓',2,1,0,0,0,0,0),(4,'S04','一号店仓',2,2,0,0,0,1,0);
INSERT INTO FOR_LocationStorage (LocID, StoID) VALUES (1,1),(1,2),(1,3),(2,4);
INSERT INTO FOT_Role (RoleID, RoleCode, RoleName) VALUES (1,'R01','营业员');
INSERT INTO FOT_Depart (DepartID, DepartCode, DepartName) VALUES (1,'D01','商品部');
INSERT INTO FOT_User (UserID, UserCode, UserName, Password, IsSys, LocID, StoID, RoleID, DepartID, IsDeleted) VALUES
(1,'admin','系统管理员','',1,1,1,NULL,1,0),(2,'user1','张三','',0,1,1,1,1,0);
INSERT INTO FOR_UserStorage (UserID, StoID) VALUES (1,1),(1,2),(1,3),(1,4),(2,1),(2,2),(2,3);
INSERT INTO FOR_LocationUser (LocID, UserID) VALUES (1,1),(2,1),(1,2);
INSERT INTO FOR_RolePermission (RoleID, PermissionCode) VALUES
(1,'20010999'),(1,'20010001'),(1,'20010002'),(1,'20010003'),(1,'20010004'),(1,'20010005'),(1,'20010006'),(1,'20010007'),(1,'20010008'),(1,'20010009'),(1,'20010010'),(1,'20010011'),(1,'20010012'),(1,'20010013'),(1,'20010014'),(1,'20010015'),(1,'20020999'),(1,'20020001'),(1,'20020002'),(1,'20020003'),(1,'20020004'),(1,'20020005'),(1,'20020006'),(1,'20020007'),(1,'20020008'),(1,'20020009'),(1,'20020010'),(1,'20020011'),(1,'20020012'),(1,'20020013'),(1,'20020014'),(1,'20020015'),(1,'20020016'),(1,'20020017'),(1,'20020018'),(1,'20020019'),(1,'20020020'),(1,'20020021'),(1,'20030999'),(1,'20030001'),(1,'20030002'),(1,'20030003'),(1,'20030004'),(1,'20030005'),(1,'20030006'),(1,'20030007'),(1,'20030008'),(1,'20030009'),(1,'20030010'),(1,'20030011'),(1,'20030012'),(1,'20030013'),(1,'20030014'),(1,'20035999'),(1,'20130999'),(1,'20075999'),(1,'20090999'),(1,'20090001'),(1,'20090002'),(1,'20090003'),(1,'20090004'),(1,'20090005'),(1,'20090006'),(1,'20090007'),(1,'20090008'),(1,'20090009'),(1,'20090010'),(1,'20090011'),(1,'20195013'),(1,'20195999'),(1,'20195012'),(1,'20100999'),(1,'20100001'),(1,'20100002'),(1,'20100003'),(1,'20100004'),(1,'20100005'),(1,'20100006'),(1,'20100007'),(1,'20100008'),(1,'20100009'),(1,'20100010'),(1,'20100011'),(1,'20100012');

-- ---------- dictionaries ----------
INSERT INTO FOD_OrganizationType (ID, Code, Name) VALUES (1,'01','直营');
INSERT INTO FOD_Area (ID, Code, Name) VALUES (1,'01','华东');
INSERT INTO FOD_Region (ID, Code, Name) VALUES (1,'01','上海');
INSERT INTO FOD_UnitType (ID, Code, Name) VALUES (1,'01','企业'),(2,'02','个人');
INSERT INTO FOD_UnitSubType (ID, Code, Name) VALUES (1,'01','供应商'),(5,'05','加盟商');
INSERT INTO FOD_PosType (ID, Code, Name) VALUES (1,'01','直营店');
INSERT INTO FOD_PosType2 (ID, Code, Name) VALUES (1,'01','商场店');
INSERT INTO FOD_PosType3 (ID, Code, Name) VALUES (1,'01','A类');
INSERT INTO FOD_Company (ID, Code, Name) VALUES (1,'01','总公司');
INSERT INTO BD_SaleType (ID, Code, Name) VALUES (1,'01','零售');
INSERT INTO BD_ValueCardType (ID, Code, Name) VALUES (1,'01','储值卡');
INSERT INTO BRD_Weather (ID, Code, Name) VALUES (1,'01','晴');
INSERT INTO FGD_Brand (ID, Code, Name, HelpCode) VALUES (1,'B01','品牌甲','PPJ'),(2,'B02','品牌乙','PPY');
INSERT INTO FGD_BrandBigType (ID, Code, Name, HelpCode) VALUES (1,'T01','上装','SZ'),(2,'T02','下装','XZ');
INSERT INTO FGD_BrandMidType (ID, Code, Name, HelpCode) VALUES (1,'M01','T恤','TX'),(2,'M02','长裤','CK');
INSERT INTO FGD_BrandSmallType (ID, Code, Name, HelpCode) VALUES (1,'X01','短袖T恤','DXTX'),(2,'X02','休闲裤','XXK');
INSERT INTO FGD_GoodsSize (ID, Code, Name) VALUES (1,'S','S'),(2,'M','M'),(3,'L','L'),(4,'28','28'),(5,'30','30');
INSERT INTO FGD_GoodsSizeGroup (ID, Code, Name, HelpCode) VALUES (1,'SG1','上装尺码','SZCM'),(2,'SG2','裤装尺码','KZCM');
INSERT INTO FGR_GoodsGroupSize (GroupID, SizeID, SizeCode, SizeName, ShowOrder) VALUES (1,1,'S','S',1),(1,2,'M','M',2),(1,3,'L','L',3),(2,4,'28','28',1),(2,5,'30','30',2);
INSERT INTO FGD_SeriesType (ID, Code, Name, HelpCode) VALUES (1,'SE1','基础系列','JCXL');
INSERT INTO FGD_PostSeasonType (ID, Code, Name) VALUES (1,'PS1','春夏');
INSERT INTO FGD_DecadeType (ID, Code, Name) VALUES (1,'2026','2026年');
INSERT INTO FGD_SeasonType (ID, Code, Name) VALUES (1,'SU','夏季');
INSERT INTO FGD_GenderType (ID, Code, Name) VALUES (1,'M','男'),(2,'F','女');
INSERT INTO FGD_DivisionType (ID, Code, Name) VALUES (1,'01','服装事业部');
INSERT INTO FGD_ChannelType (ID, Code, Name) VALUES (1,'01','直营');
INSERT INTO FGD_StoryType (ID, Code, Name) VALUES (1,'01','城市');
INSERT INTO FGT_Fabric (ID, Code, Name, HelpCode) VALUES (1,'F01','纯棉','CM');
INSERT INTO FGD_GoodsProperty1 (ID, Code, Name) VALUES (1,'P11','常规');
INSERT INTO FGD_GoodsProperty2 (ID, Code, Name) VALUES (1,'P21','新品');
INSERT INTO FGD_GoodsProperty3 (ID, Code, Name) VALUES (1,'P31','A级');
INSERT INTO BD_SheetProperty (ID, Code, Name, IsDefault) VALUES (1,'01','正常',1),(2,'02','促销',0);
-- TypeID = ID (20100 joins BD_Dict on TypeID)
INSERT INTO BD_Dict (ID, TypeID, TypeCode, Code, Name, HelpCode, Tag) VALUES
(1,1,'45032001','01','按单据日期','DJRQ','SheetDate'),(2,2,'45032001','02','按过账日期','GZRQ','AccDate'),(5,5,'45032001','05','按制单日期','ZDRQ','MakeDate'),
(11,11,'20100001','01','盘盈入库','PY','1'),(12,12,'20100001','02','盘亏出库','PK','-1'),(13,13,'20100001','03','其他调整','QT','0'),
(21,21,'20100002','A','A级货位','A',''),(22,22,'20100002','B','B级货位','B',''),
(31,31,'5080002','01','自营','ZY',''),(32,32,'5080002','02','联营','LY','');
INSERT INTO BD_Rang (RangeID, RangeCode, RangeName, RangeSql) VALUES (1,'01','全部商品','1=1');
INSERT INTO BMD_MoveReason (ID, Code, Name, FromStoType, ToStoType, IsMoveRequestSheet) VALUES (1,'01','补货',1,2,0);
INSERT INTO BMD_MoveType (ID, Code, Name, IsInOut) VALUES (1,'01','调入',1);
INSERT INTO BCT_ContractMonth (MonthID, MonthCode, MonthName) VALUES (1,'202612','2026年12月');
INSERT INTO FAD_AccountingCourse (ID, Code, Name, LocID) VALUES (1,'1001','库存现金',1);
INSERT INTO FAT_BankAccount (BankAccID, BankAccCode, BankAccName, HelpCode, LocID, IsEnable) VALUES (1,'BA01','基本户','JBH',1,1);

-- ---------- partners, stores, bins ----------
INSERT INTO FOT_RelatedUnit (RelID, RelCode, RelName, HelpCode, LocID, CSTypeID, UnitTypeID, UnitSubTypeID, IsShare, IsLocked, IsDeleted, OperateType, RebatesPercen) VALUES
(1,'V01','华美服饰','HMFS',1,2,1,1,1,0,0,1,0),(2,'C01','宏达商贸','HDSM',1,1,2,1,0,0,0,1,0),(3,'J01','加盟一店','JMYD',1,3,1,5,0,0,0,1,0);
INSERT INTO FOT_RelatedUnitContact (ContactID, RelID, ContactCode, ContactName, Tel, IsDefault) VALUES (1,1,'01','王经理','021-5555001',1),(2,2,'01','李先生','021-5555002',1);
INSERT INTO FOT_RelatedUnitAddress (AddressID, RelID, AddressCode, AddressName, IsDefault) VALUES (1,1,'01','上海市长宁路1号',1),(2,2,'01','上海市南京路2号',1);
INSERT INTO FOT_Pos (PosID, PosCode, PosName, PosTypeID, LocID, IsClosed, IsDeleted) VALUES (1,'P01','总部门店',1,1,0,0),(2,'P02','一号店',1,2,0,0);
INSERT INTO FOR_PosUser (PosID, UserID) VALUES (1,1),(1,2);
INSERT INTO FOT_PosTeam (TeamID, PosID, TeamCode, TeamName) VALUES (1,1,'01','早班');
INSERT INTO FOT_PosGuide (ID, Code, Name, PosID) VALUES (1,'G01','导购甲',1);
INSERT INTO FOR_UserBrand (UserID, BraID) VALUES (2,1),(2,2);
INSERT INTO FOD_Warehouse (ID, Code, Name, HelpCode, StoID) VALUES (1,'A-01','A区01货架','A01',1),(2,'A-02','A区02货架','A02',1),(3,'B-01','B区01货架','B01',2);

-- ---------- goods: 2 styles (A100 tee, B200 trousers), A100 in black and white ----------
INSERT INTO FGD_GoodsColorGroup (ColorGroupID, ColorGroupCode, ColorGroupName) VALUES (1,'CG1','基本色');
INSERT INTO FGD_GoodsColor (ID, Code, Name, HelpCode, ColorGroupID) VALUES (1,'01','黑色','HS',1),(2,'02','白色','BS',1);
INSERT INTO FGT_GoodsGroup (GoodsGroupID, GoodsGroupCode, GoodsGroupName, HelpCode, FactoryCode, Unit, Color, ColorGroupID, GSizeGID, BrandID, BBTypeID, BMTypeID, BSTypeID, SeriesID, RelID,
  FabricID, DecadeID, SeasonID, PostSeasonID, GenderID, OperateType, GoodsProperty1, GoodsProperty2, GoodsProperty3, GoodsStatusID, Price, CostPrice, OnLineDate, AddDate, IsNoGoods, IsDeleted) VALUES
(1,'A100','短袖T恤','A100','FA100','件','黑色,白色',1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,1,0,99,40,'2026-03-01','2026-02-01',0,0),
(2,'B200','休闲长裤','B200','FB200','条','黑色',1,2,1,2,2,2,1,1,1,1,1,1,1,1,1,1,1,0,199,80,'2026-03-01','2026-02-01',0,0),
(3,'Z900','包装袋','Z900','','个','',1,1,2,1,1,1,1,1,1,1,1,1,1,1,1,1,1,0,1,0.5,'2026-03-01','2026-02-01',1,0);
INSERT INTO FGT_Goods (GoodsID, GoodsCode, GoodsName, GoodsGroupID, ColorID, Color, Unit, HelpCode, FactoryCode, CostPrice, Price, GSizeGID, BrandID, GoodsProperty1, GoodsProperty2, GoodsProperty3, OnLineDate, IsDeleted) VALUES
(1,'A10001','短袖T恤 黑色',1,1,'黑色','件','A10001','FA100',40,99,1,1,1,1,1,'2026-03-01',0),
(2,'A10002','短袖T恤 白色',1,2,'白色','件','A10002','FA100',40,99,1,1,1,1,1,'2026-03-01',0),
(3,'B20001','休闲长裤 黑色',2,1,'黑色','条','B20001','FB200',80,199,2,1,1,1,1,'2026-03-01',0),
(4,'Z90001','包装袋',3,1,'','个','Z90001','',0.5,1,1,2,1,1,1,'2026-03-01',0);
INSERT INTO FGT_GoodsCode (GCodeID, GCodeCode, BarCode, GoodsID, GSizeID, Price, VIPPrice, CostPrice, Discount) VALUES
(1,'A10001S','6901000000011',1,1,99,89,40,100),(2,'A10001M','6901000000012',1,2,99,89,40,100),(3,'A10001L','6901000000013',1,3,99,89,40,100),
(4,'A10002S','6901000000021',2,1,99,89,40,100),(5,'A10002M','6901000000022',2,2,99,89,40,100),(6,'A10002L','6901000000023',2,3,99,89,40,100),
(7,'B2000128','6901000000031',3,4,199,179,80,100),(8,'B2000130','6901000000032',3,5,199,179,80,100),
(9,'Z90001M','6909000000001',4,2,1,1,0.5,100);

-- ---------- stock: S01 all SKUs, S02 some; S03 empty ----------
INSERT INTO BP_JXC_New (GCodeID, StoID, BalQuantity, NegativeQuantity, BalPrice) VALUES
(1,1,10,0,40),(2,1,20,0,40),(3,1,15,0,40),(4,1,5,0,40),(5,1,8,0,40),(6,1,6,0,40),(7,1,12,0,80),(8,1,9,0,80),
(1,2,3,0,41),(2,2,4,0,41),(4,2,2,0,41),(7,2,5,0,81);
INSERT INTO FGT_GoodsCode_StoPrice (GCodeID, StoID, Price, VIPPrice)
SELECT GCodeID, s.StoID, CASE WHEN s.StoID = 2 AND GCodeID <= 6 THEN 95 ELSE Price END, CASE WHEN s.StoID = 2 AND GCodeID <= 6 THEN 85 ELSE VIPPrice END
FROM FGT_GoodsCode CROSS JOIN FOT_Storage s WHERE s.StoID IN (1,2) AND GCodeID <= 8;
-- movements: opening receipts on 2026-11-01, and for A10001S in S01 12 in and 2 out
INSERT INTO BP_StockMove (StoID, GCodeID, MoveDate, SheetTypeID, SheetID, Quantity, Price)
SELECT StoID, GCodeID, '2026-11-01', 25010, 1, BalQuantity, BalPrice FROM BP_JXC_New WHERE NOT (GCodeID = 1 AND StoID = 1);
INSERT INTO BP_StockMove (StoID, GCodeID, MoveDate, SheetTypeID, SheetID, Quantity, Price) VALUES (1,1,'2026-11-01',25010,1,12,40),(1,1,'2026-11-20',35010,2,-2,40);
-- purchase history for View_GoodsColorInfo
INSERT INTO BBT_BuyReceiveSheet (SheetID, SheetCode, StatusID, AccDate) VALUES (1,'20261101010001',1,'2026-11-01');
INSERT INTO BBT_BuyReceiveDetail (SheetID, DetailID, GCodeID, StoID, Quantity, Price, Discount)
SELECT 1, GCodeID, GCodeID, 1, BalQuantity, BalPrice, 100 FROM BP_JXC_New WHERE StoID = 1;
-- locked stock (stock count lock) in S01
UPDATE FOT_Storage SET IsLockStock = 1 WHERE StoID = 1;
INSERT INTO FOT_LockStock (StoID, GCodeID, Quantity, LockDate) VALUES (1,1,10,NOW()),(1,2,20,NOW()),(1,7,12,NOW());
-- an open sales order reserving 2 x A10001M in S01 ([Search_20085])
INSERT INTO BP_StockReserve (SheetType, SourceSheetID, SheetCode, SheetDate, MakerID, AuditorID, ReceiveLocID, StoID, GCodeID, Quantity) VALUES
(35010,1,'20261201010001','2026-12-01',1,1,2,1,2,2);
-- goods group bins
INSERT INTO WarehouseGoodsGroup (StoID, GoodsGroupID, WarehouseID, EditerID, EditDateTime) VALUES (1,1,1,1,'2026-12-01 10:00:00');

-- ---------- VIP, cards, coupons ----------
INSERT INTO FCT_VIP (VIPID, VIPCode, VIPName, Mobile, OrgID, LocID, Status, IsDeleted) VALUES (1,'VIP001','陈会员','13800000001',1,1,1,0);
INSERT INTO FCD_CardType (ID, Code, Name, IsShare) VALUES (1,'01','金卡',1);
INSERT INTO FCT_Card (CardID, CardCode, VIPID, CardTypeID, CardStatusID) VALUES (1,'CARD001',1,1,1);
INSERT INTO VC_ValueCard (VCID, VCCode, CardNum, SerialNum, ClientName, ClientMobile, ClientBirthday, ClientCardNo, TypeID, StatusID) VALUES (1,'VC001','8800001','SN001','陈会员','13800000001','1990-01-01','',1,1);
INSERT INTO VC_Coupons (CouponsID, CouponsCode, CouponsName, CouponsType, ReducePrice, TimeRange, DayNum, BeginDate, EndDate, CheckGoods, TotalNum, Received, LocID, StatusID, IsDeleted) VALUES
(1,'CP001','满100减20',0,20,1,0,'2026-01-01','2027-12-31',0,-1,0,1,1,0),(2,'CP002','9折券',1,9,0,30,NULL,NULL,0,100,1,1,1,0);
INSERT INTO VC_Welfare (WelfareID, WelfareCode, WelfareName, LocID, StatusID, IsDeleted, BeginDate, EndDate) VALUES (1,'WF001','新会员礼包',1,1,0,'2026-01-01','2027-12-31');
INSERT INTO VC_WelfareCoupons (WelfareID, CouponsID, value) VALUES (1,1,1);
