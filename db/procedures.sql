-- Procedures and posting triggers (MariaDB). Load with the mariadb client after schema.sql (uses DELIMITER).
-- Every result set is selected from a derived table aliased with the table name the caller expects,
-- so the column metadata (table) carries that name; MariaDB ignores an ORDER BY inside a derived table, so the outer SELECT
-- orders the rows. Parameters arrive as text; '' or NULL = no filter.

DELIMITER $$

-- date text from a date editor ('yyyy-MM-dd[ HH:mm:ss]', 'yyyy/MM/dd', 'MM/dd/yyyy[ hh:mm:ss AM]', 'dd.MM.yyyy') -> DATETIME
CREATE FUNCTION fn_Date(p VARCHAR(50)) RETURNS DATETIME DETERMINISTIC
BEGIN
  DECLARE s VARCHAR(50) DEFAULT trim(ifnull(p, ''));
  IF s = '' THEN RETURN NULL; END IF;
  IF s REGEXP '^[0-9]{4}[-/]' THEN RETURN str_to_date(replace(s, '/', '-'), '%Y-%m-%d %H:%i:%s'); END IF;
  IF s REGEXP '^[0-9]{1,2}\\.' THEN RETURN str_to_date(s, '%d.%m.%Y %H:%i:%s'); END IF;
  IF s REGEXP '(AM|PM)$' THEN RETURN str_to_date(s, '%m/%d/%Y %r'); END IF;
  RETURN str_to_date(s, '%m/%d/%Y %H:%i:%s');
END$$

-- new SheetID and SheetCode, the same scheme as the data server's GetSerialNumber (SYS_Serial rows (table,-1,2000-01-01) and (table,loc,today))
CREATE PROCEDURE SYS_NewSheet(IN TableName VARCHAR(100), IN LocID INT, OUT NewID INT, OUT NewCode VARCHAR(20))
BEGIN
  DECLARE n INT;
  SET @sys_max = 0;
  SET @sys_sql = concat('select ifnull(max(SheetID), 0) into @sys_max from `', TableName, '`');
  PREPARE st FROM @sys_sql; EXECUTE st; DEALLOCATE PREPARE st;
  SELECT greatest(ifnull(max(LastNo), 0), @sys_max) + 1 INTO NewID FROM SYS_Serial WHERE SYS_Serial.TableName = TableName AND SYS_Serial.LocID = -1 AND SerialDate = '2000-01-01';
  INSERT INTO SYS_Serial (TableName, LocID, SerialDate, LastNo) VALUES (TableName, -1, '2000-01-01', NewID) ON DUPLICATE KEY UPDATE LastNo = NewID;
  SELECT ifnull(max(LastNo), 0) + 1 INTO n FROM SYS_Serial WHERE SYS_Serial.TableName = TableName AND SYS_Serial.LocID = LocID AND SerialDate = curdate();
  INSERT INTO SYS_Serial (TableName, LocID, SerialDate, LastNo) VALUES (TableName, LocID, curdate(), n) ON DUPLICATE KEY UPDATE LastNo = n;
  SET NewCode = concat(date_format(curdate(), '%Y%m%d'), lpad(LocID MOD 100, 2, '0'), lpad(n, 4, '0'));
END$$

-- GCodeID of an import code: GCodeCode, barcode, or GoodsCode-SizeName / GoodsCode-SizeCode
CREATE FUNCTION fn_GCodeID(p VARCHAR(100)) RETURNS INT READS SQL DATA
BEGIN
  DECLARE r INT;
  SELECT min(v.GCodeID) INTO r FROM View_GoodsCode v
   WHERE v.GCodeCode = p OR v.BarCode = p OR concat(v.GoodsCode, '-', v.GSName) = p OR concat(v.GoodsCode, '-', v.GSCode) = p;
  RETURN r;
END$$

-- ================= sheet detail lists (DataExport) =================
CREATE PROCEDURE Search_20010(IN SheetID VARCHAR(4000))
BEGIN
  SELECT * FROM (
    SELECT d.SheetID, d.DetailID, d.GCodeID, d.OldQuantity, d.NewQuantity, d.DiffQuantity, d.ShowOrder, upper(v.GCodeCode) GCodeCode, v.GoodsCode, v.GoodsName,
      v.GSName SizeName, v.Unit, ifnull(sp.Price, v.Price) Price, v.BrandName, v.BBName BBname, v.BMName, v.BSName, v.RelName, v.SeriesName SeriesTypeName,
      p1.Name GoodsPropertyOneName, p2.Name GoodsPropertyTwoName, p3.Name GoodsPropertyThreeName
    FROM BST_InventorySmallDetail d JOIN BST_InventorySmallSheet h ON h.SheetID = d.SheetID
    LEFT JOIN View_GoodsCode v ON v.GCodeID = d.GCodeID LEFT JOIN View_ArchiveGoodsCode a ON a.GCodeID = d.GCodeID
    LEFT JOIN FGD_GoodsProperty1 p1 ON p1.ID = a.GoodsProperty1 LEFT JOIN FGD_GoodsProperty2 p2 ON p2.ID = a.GoodsProperty2 LEFT JOIN FGD_GoodsProperty3 p3 ON p3.ID = a.GoodsProperty3
    LEFT JOIN FGT_GoodsCode_StoPrice sp ON sp.GCodeID = d.GCodeID AND sp.StoID = h.InveStoID
    WHERE find_in_set(d.SheetID, SheetID)) BST_InventorySmallDetail ORDER BY BST_InventorySmallDetail.SheetID, BST_InventorySmallDetail.ShowOrder;
END$$

CREATE PROCEDURE Search_20020(IN SheetID VARCHAR(4000))
BEGIN
  SELECT * FROM (
    SELECT d.*, upper(v.GCodeCode) GCodeCode, v.GoodsCode, v.GoodsName, v.GSName SizeName, v.Unit, s.StoCode, s.StoName,
      se.Code SeriesTypeCode, se.Name SeriesTypeName, w.Name WarehouseName
    FROM BST_InventoryAdjustDetail d JOIN BST_InventoryAdjustSheet h ON h.SheetID = d.SheetID
    LEFT JOIN View_GoodsCode v ON v.GCodeID = d.GCodeID
    LEFT JOIN FOT_Storage s ON s.StoID = CASE WHEN ifnull(d.StoID, -1) > 0 THEN d.StoID ELSE h.DefaultStoID END
    LEFT JOIN FGD_SeriesType se ON se.ID = ifnull(d.SeriesID, v.SeriesID) LEFT JOIN FOD_Warehouse w ON w.ID = d.WarehouseID
    WHERE find_in_set(d.SheetID, SheetID)) BST_InventoryAdjustDetail ORDER BY BST_InventoryAdjustDetail.SheetID, BST_InventoryAdjustDetail.ShowOrder;
END$$

CREATE PROCEDURE Search_20030(IN SheetID VARCHAR(4000))
BEGIN
  SELECT * FROM (
    SELECT d.*, upper(v.GCodeCode) GCodeCode, v.GoodsCode, v.GoodsName, v.GSName SizeName, v.Unit, s.StoCode, s.StoName,
      ifnull(j.BalQuantity - j.YLQuantity, 0) UQuantity
    FROM BST_CostAdjustDetail d JOIN BST_CostAdjustSheet h ON h.SheetID = d.SheetID
    LEFT JOIN View_GoodsCode v ON v.GCodeID = d.GCodeID
    LEFT JOIN FOT_Storage s ON s.StoID = CASE WHEN ifnull(d.StoID, -1) > 0 THEN d.StoID ELSE h.DefaultStoID END
    LEFT JOIN View_JXC_New j ON j.GCodeID = d.GCodeID AND j.StoID = s.StoID
    WHERE find_in_set(d.SheetID, SheetID)) BST_CostAdjustDetail ORDER BY BST_CostAdjustDetail.SheetID, BST_CostAdjustDetail.ShowOrder;
END$$

CREATE PROCEDURE Search_20090(IN SheetID VARCHAR(4000))
BEGIN
  SELECT * FROM (
    SELECT d.*, upper(v.GCodeCode) GCodeCode, v.GoodsCode, v.GoodsName, v.GSName SizeName, v.Unit
    FROM BST_PriceChangeDetail d LEFT JOIN View_GoodsCode v ON v.GCodeID = d.GCodeID
    WHERE find_in_set(d.SheetID, SheetID)) BST_PriceChangeDetail ORDER BY BST_PriceChangeDetail.SheetID, BST_PriceChangeDetail.ShowOrder;
END$$

CREATE PROCEDURE Search_20095(IN SheetID VARCHAR(4000))
BEGIN
  SELECT * FROM (
    SELECT d.*, g.GoodsGroupCode, g.GoodsGroupName, g.Unit, g.HelpCode
    FROM BST_PriceChangeGoodsGroupDetail d LEFT JOIN FGT_GoodsGroup g ON g.GoodsGroupID = d.GoodsGroupID
    WHERE find_in_set(d.SheetID, SheetID)) BST_PriceChangeGoodsGroupDetail ORDER BY BST_PriceChangeGoodsGroupDetail.SheetID, BST_PriceChangeGoodsGroupDetail.ShowOrder;
END$$

CREATE PROCEDURE Search_20100(IN SheetID VARCHAR(4000))
BEGIN
  SELECT * FROM (
    SELECT d.SheetID, d.DetailID, d.GCodeID, d.StoID, d.ShowOrder, d.CurrQuantity, d.Quantity, d.Price, d.CostPrice, d.FlatPrice, d.Discount, d.DiscPrice,
      d.Amount, d.LSPrice, d.LSAmount, d.Remark, ifnull(d.StoCode, s.StoCode) StoCode,
      upper(v.GCodeCode) GCodeCode, v.GoodsCode, v.GoodsName, v.GSCode SizeCode, v.GSName SizeName, v.Unit
    FROM BST_StockAdjustDetail d JOIN BST_StockAdjustSheet h ON h.SheetID = d.SheetID LEFT JOIN View_GoodsCode v ON v.GCodeID = d.GCodeID
    LEFT JOIN FOT_Storage s ON s.StoID = h.StoID
    WHERE find_in_set(d.SheetID, SheetID)) BST_StockAdjustDetail ORDER BY BST_StockAdjustDetail.SheetID, BST_StockAdjustDetail.ShowOrder;
END$$

-- ================= sheet lists =================
CREATE PROCEDURE Search_20021(IN SheetID VARCHAR(50), IN Status VARCHAR(10), IN StoName VARCHAR(100), IN StartDate VARCHAR(50), IN EndDate VARCHAR(50),
  IN LocationID VARCHAR(20), IN IsSys VARCHAR(10), IN UserID VARCHAR(20))
BEGIN
  SELECT * FROM (
    SELECT h.*, s.StoName DefaultStoName, s.StoCode DefaultStoCode, m.UserName MakerName, a.UserName AuditorName
    FROM BST_InventoryAdjustSheet h LEFT JOIN FOT_Storage s ON s.StoID = h.DefaultStoID
    LEFT JOIN FOT_User m ON m.UserID = h.MakerID LEFT JOIN FOT_User a ON a.UserID = h.AuditorID
    WHERE (ifnull(SheetID, '') = '' OR h.SheetCode LIKE concat('%', SheetID, '%') OR concat(h.SheetID) = SheetID)
      AND (ifnull(Status, '') = '' OR concat(h.StatusID) = Status)
      AND (ifnull(StoName, '') = '' OR s.StoName = StoName OR s.StoCode = StoName OR concat(s.StoID) = StoName)
      AND (fn_Date(StartDate) IS NULL OR h.SheetDate >= fn_Date(StartDate))
      AND (fn_Date(EndDate) IS NULL OR h.SheetDate < date(fn_Date(EndDate)) + INTERVAL 1 DAY)
      AND (ifnull(LocationID, '') = '' OR h.SheetLocID = LocationID)
      AND (IsSys IN ('1', 'True', 'true') OR h.DefaultStoID IN (SELECT u.StoID FROM FOR_UserStorage u WHERE u.UserID = UserID))
    ) BST_InventoryAdjustSheet ORDER BY BST_InventoryAdjustSheet.SheetID DESC;
END$$

CREATE PROCEDURE Search_20031(IN SheetID VARCHAR(50), IN Status VARCHAR(10), IN StoName VARCHAR(100), IN StartDate VARCHAR(50), IN EndDate VARCHAR(50), IN LocationID VARCHAR(20))
BEGIN
  SELECT * FROM (
    SELECT h.*, s.StoName DefaultStoName, m.UserName MakerName, a.UserName AuditorName
    FROM BST_CostAdjustSheet h LEFT JOIN FOT_Storage s ON s.StoID = h.DefaultStoID
    LEFT JOIN FOT_User m ON m.UserID = h.MakerID LEFT JOIN FOT_User a ON a.UserID = h.AuditorID
    WHERE (ifnull(SheetID, '') = '' OR h.SheetCode LIKE concat('%', SheetID, '%') OR concat(h.SheetID) = SheetID)
      AND (ifnull(Status, '') = '' OR concat(h.StatusID) = Status)
      AND (ifnull(StoName, '') = '' OR h.SheetID IN (SELECT d.SheetID FROM BST_CostAdjustDetail d JOIN FOT_Storage ds ON ds.StoID = d.StoID
        WHERE ds.StoName = StoName OR ds.StoCode = StoName OR concat(ds.StoID) = StoName))
      AND (fn_Date(StartDate) IS NULL OR h.SheetDate >= fn_Date(StartDate))
      AND (fn_Date(EndDate) IS NULL OR h.SheetDate < date(fn_Date(EndDate)) + INTERVAL 1 DAY)
      AND (ifnull(LocationID, '') = '' OR h.SheetLocID = LocationID)
    ) BST_CostAdjustSheet ORDER BY BST_CostAdjustSheet.SheetID DESC;
END$$

-- ================= stock queries (20050, 20070, 20080, 20085) =================
-- warehouses of the location the user may query
CREATE PROCEDURE Search_20070_1(IN IsSys VARCHAR(10), IN LocationID VARCHAR(20), IN UserID VARCHAR(20))
BEGIN
  SELECT * FROM (
    SELECT s.StoID, s.StoCode, s.StoName FROM FOT_Storage s
    WHERE s.IsDeleted = 0 AND s.IsClosed = 0 AND s.StoID IN (SELECT l.StoID FROM FOR_LocationStorage l WHERE l.LocID = LocationID)
      AND (IsSys IN ('1', 'True', 'true') OR s.StoID IN (SELECT u.StoID FROM FOR_UserStorage u WHERE u.UserID = UserID))
    ) FOT_Storage ORDER BY FOT_Storage.StoCode;
END$$

CREATE PROCEDURE Search_20050_1(IN IsSys VARCHAR(10), IN LocationID VARCHAR(20), IN UserID VARCHAR(20))
BEGIN
  CALL Search_20070_1(IsSys, LocationID, UserID);
END$$

-- stock and cost per SKU summed over the listed warehouses
CREATE PROCEDURE Search_20070_2(IN StoID VARCHAR(4000), IN BrandID VARCHAR(20), IN BBCode VARCHAR(20), IN BMCode VARCHAR(20), IN RelID VARCHAR(20), IN BSCode VARCHAR(20),
  IN GoodsName VARCHAR(100), IN HelpCode VARCHAR(100), IN GoodsCode VARCHAR(100), IN GCodeCode VARCHAR(100), IN Filter0 VARCHAR(10))
BEGIN
  SELECT * FROM (SELECT * FROM (
    SELECT j.GCodeID, j.GoodsID, j.HelpCode, j.GCodeCode, j.GoodsName, j.Color, j.GSName, sum(j.BalQuantity) BalQuantity, j.Unit,
      cast(avg(j.Price) AS DECIMAL(18,4)) Price, sum(j.BalQuantity * j.Price) Price_e,
      cast(CASE WHEN sum(j.BalQuantity) = 0 THEN avg(j.BalPrice) ELSE sum(j.BalQuantity * j.BalPrice) / sum(j.BalQuantity) END AS DECIMAL(18,4)) BalPrice,
      sum(j.BalQuantity * j.BalPrice) BalAmount, j.GoodsCode, j.GSCode
    FROM View_JXCALL j
    WHERE find_in_set(j.StoID, replace(StoID, ' ', ''))
      AND (ifnull(BrandID, '') = '' OR j.BrandID = BrandID) AND (ifnull(BBCode, '') = '' OR j.BBTypeID = BBCode)
      AND (ifnull(BMCode, '') = '' OR j.BMTypeID = BMCode) AND (ifnull(BSCode, '') = '' OR j.BSTypeID = BSCode)
      AND (ifnull(RelID, '') = '' OR j.RelID = RelID)
      AND (ifnull(GoodsName, '') = '' OR j.GoodsName LIKE concat('%', GoodsName, '%'))
      AND (ifnull(HelpCode, '') = '' OR j.HelpCode LIKE concat('%', HelpCode, '%') OR j.GoodsCode LIKE concat('%', HelpCode, '%'))
      AND (ifnull(GoodsCode, '') = '' OR j.GoodsCode LIKE concat('%', GoodsCode, '%'))
      AND (ifnull(GCodeCode, '') = '' OR j.GCodeCode LIKE concat('%', GCodeCode, '%') OR j.BarCode = GCodeCode)
    GROUP BY j.GCodeID, j.GoodsID, j.HelpCode, j.GCodeCode, j.GoodsName, j.Color, j.GSName, j.Unit, j.GoodsCode, j.GSCode
    HAVING Filter0 NOT IN ('True', 'true', '1') OR sum(j.BalQuantity) <> 0
    ) g) View_JXCALL ORDER BY View_JXCALL.GoodsCode, View_JXCALL.GCodeCode;
END$$

-- one SKU per listed warehouse
CREATE PROCEDURE Search_20070_3(IN StoID VARCHAR(4000), IN GCodeID VARCHAR(20))
BEGIN
  SELECT * FROM (
    SELECT j.GCodeID, j.StoID, j.StoCode, j.StoName, j.BalQuantity, j.BalPrice, j.BalQuantity * j.BalPrice BalAmount, j.BalQuantity * j.Price PriceAmount
    FROM View_JXCALL j WHERE find_in_set(j.StoID, replace(StoID, ' ', '')) AND j.GCodeID = GCodeID) T1 ORDER BY T1.StoCode;
END$$

CREATE PROCEDURE Search_20050_2(IN StoID VARCHAR(4000), IN BrandID VARCHAR(20), IN BBTypeID VARCHAR(20), IN BMTypeID VARCHAR(20), IN BSTypeID VARCHAR(20), IN RelID VARCHAR(20),
  IN GoodsName VARCHAR(100), IN HelpCode VARCHAR(100), IN GoodsCode VARCHAR(100), IN GCodeCode VARCHAR(100), IN Filter0 VARCHAR(10))
BEGIN
  SELECT * FROM (SELECT * FROM (
    SELECT j.HelpCode, j.GCodeCode, j.GoodsName, j.Color, j.GSName, j.BrandName, j.RelName, j.Unit, cast(avg(j.Price) AS DECIMAL(18,4)) Price,
      sum(j.BalQuantity) BalQuantity, sum(j.Quantity) Quantity,
      cast(CASE WHEN sum(j.BalQuantity) = 0 THEN avg(j.BalPrice) ELSE sum(j.BalQuantity * j.BalPrice) / sum(j.BalQuantity) END AS DECIMAL(18,4)) BalPrice,
      j.GoodsCode, j.GSCode, j.GCodeID, j.GoodsID
    FROM View_JXCALL j
    WHERE find_in_set(j.StoID, replace(StoID, ' ', ''))
      AND (ifnull(BrandID, '') = '' OR j.BrandID = BrandID) AND (ifnull(BBTypeID, '') = '' OR j.BBTypeID = BBTypeID)
      AND (ifnull(BMTypeID, '') = '' OR j.BMTypeID = BMTypeID) AND (ifnull(BSTypeID, '') = '' OR j.BSTypeID = BSTypeID)
      AND (ifnull(RelID, '') = '' OR j.RelID = RelID)
      AND (ifnull(GoodsName, '') = '' OR j.GoodsName LIKE concat('%', GoodsName, '%'))
      AND (ifnull(HelpCode, '') = '' OR j.HelpCode LIKE concat('%', HelpCode, '%') OR j.GoodsCode LIKE concat('%', HelpCode, '%'))
      AND (ifnull(GoodsCode, '') = '' OR j.GoodsCode LIKE concat('%', GoodsCode, '%'))
      AND (ifnull(GCodeCode, '') = '' OR j.GCodeCode LIKE concat('%', GCodeCode, '%') OR j.BarCode = GCodeCode)
    GROUP BY j.HelpCode, j.GCodeCode, j.GoodsName, j.Color, j.GSName, j.BrandName, j.RelName, j.Unit, j.GoodsCode, j.GSCode, j.GCodeID, j.GoodsID
    HAVING Filter0 NOT IN ('True', 'true', '1') OR sum(j.BalQuantity) <> 0
    ) g) View_JXCALL ORDER BY View_JXCALL.GoodsCode, View_JXCALL.GCodeCode;
END$$

CREATE PROCEDURE Search_20050_3(IN StoID VARCHAR(4000), IN GCodeID VARCHAR(20))
BEGIN
  SELECT * FROM (
    SELECT j.GCodeID, j.StoID, j.StoCode, j.StoName, j.BalQuantity, j.Quantity, j.ZTQuantity, j.BalPrice
    FROM View_JXCALL j WHERE find_in_set(j.StoID, replace(StoID, ' ', '')) AND j.GCodeID = GCodeID) T1 ORDER BY T1.StoCode;
END$$

-- receive / issue / balance per SKU of one warehouse over [start, end)
CREATE PROCEDURE Search_20080(IN StoID VARCHAR(20), IN Brand VARCHAR(20), IN BBType VARCHAR(100), IN BMType VARCHAR(100), IN BSType VARCHAR(100),
  IN GoodsName VARCHAR(100), IN GoodsCode VARCHAR(100), IN GCodeCode VARCHAR(100), IN p_start VARCHAR(50), IN p_end VARCHAR(50))
BEGIN
  DECLARE d1 DATETIME DEFAULT ifnull(fn_Date(p_start), '1900-01-01');
  DECLARE d2 DATETIME DEFAULT ifnull(fn_Date(p_end), '9999-12-31');
  SELECT * FROM (SELECT * FROM (
    SELECT v.GoodsCode, v.GoodsName, v.GCodeCode, v.GSName SizeName,
      sum(CASE WHEN m.MoveDate < d1 THEN m.Quantity ELSE 0 END) BeginQuantity, sum(CASE WHEN m.MoveDate < d1 THEN m.Quantity * m.Price ELSE 0 END) BeginAmount,
      sum(CASE WHEN m.MoveDate >= d1 AND m.MoveDate < d2 AND m.Quantity > 0 THEN m.Quantity ELSE 0 END) InQuantity,
      sum(CASE WHEN m.MoveDate >= d1 AND m.MoveDate < d2 AND m.Quantity > 0 THEN m.Quantity * m.Price ELSE 0 END) InAmount,
      sum(CASE WHEN m.MoveDate >= d1 AND m.MoveDate < d2 AND m.Quantity < 0 THEN -m.Quantity ELSE 0 END) OutQuantity,
      sum(CASE WHEN m.MoveDate >= d1 AND m.MoveDate < d2 AND m.Quantity < 0 THEN -m.Quantity * m.Price ELSE 0 END) OutAmount,
      sum(CASE WHEN m.MoveDate < d2 THEN m.Quantity ELSE 0 END) EndQuantity, sum(CASE WHEN m.MoveDate < d2 THEN m.Quantity * m.Price ELSE 0 END) EndAmount
    FROM BP_StockMove m JOIN View_GoodsCode v ON v.GCodeID = m.GCodeID
    WHERE m.StoID = StoID AND (ifnull(Brand, '') = '' OR v.BrandID = Brand)
      AND (ifnull(BBType, '') = '' OR BBType IN (v.BBName, v.BBCode, v.BBTypeID)) AND (ifnull(BMType, '') = '' OR BMType IN (v.BMName, v.BMCode, v.BMTypeID))
      AND (ifnull(BSType, '') = '' OR BSType IN (v.BSName, v.BSCode, v.BSTypeID))
      AND (ifnull(GoodsName, '') = '' OR v.GoodsName LIKE concat('%', GoodsName, '%'))
      AND (ifnull(GoodsCode, '') = '' OR v.GoodsCode LIKE concat('%', GoodsCode, '%'))
      AND (ifnull(GCodeCode, '') = '' OR v.GCodeCode LIKE concat('%', GCodeCode, '%') OR v.BarCode = GCodeCode)
    GROUP BY v.GCodeID, v.GoodsCode, v.GoodsName, v.GCodeCode, v.GSName
    ) g) Total ORDER BY Total.GoodsCode, Total.GCodeCode;
END$$

-- open documents reserving stock
CREATE PROCEDURE Search_20085(IN StoID VARCHAR(4000), IN BrandID VARCHAR(20), IN BBTypeID VARCHAR(20), IN BMTypeID VARCHAR(20), IN BSTypeID VARCHAR(20),
  IN GoodsName VARCHAR(100), IN GoodsCode VARCHAR(100), IN GCodeCode VARCHAR(100))
BEGIN
  SELECT * FROM (
    SELECT r.StoID, s.StoCode, s.StoName, r.SheetType, l.LocName ReceiveLocName, r.SheetCode, r.SheetDate, m.UserName MakerName, a.UserName AuditorName,
      v.GoodsCode, v.GSCode SizeCode, r.Quantity, r.SourceSheetID
    FROM BP_StockReserve r JOIN View_GoodsCode v ON v.GCodeID = r.GCodeID LEFT JOIN FOT_Storage s ON s.StoID = r.StoID
    LEFT JOIN FOT_Location l ON l.LocID = r.ReceiveLocID LEFT JOIN FOT_User m ON m.UserID = r.MakerID LEFT JOIN FOT_User a ON a.UserID = r.AuditorID
    WHERE (ifnull(StoID, '') IN ('', '-1') OR find_in_set(r.StoID, replace(StoID, ' ', '')))
      AND (ifnull(BrandID, '') = '' OR v.BrandID = BrandID) AND (ifnull(BBTypeID, '') = '' OR v.BBTypeID = BBTypeID)
      AND (ifnull(BMTypeID, '') = '' OR v.BMTypeID = BMTypeID) AND (ifnull(BSTypeID, '') = '' OR v.BSTypeID = BSTypeID)
      AND (ifnull(GoodsName, '') = '' OR v.GoodsName LIKE concat('%', GoodsName, '%'))
      AND (ifnull(GoodsCode, '') = '' OR v.GoodsCode LIKE concat('%', GoodsCode, '%'))
      AND (ifnull(GCodeCode, '') = '' OR v.GCodeCode LIKE concat('%', GCodeCode, '%') OR v.BarCode = GCodeCode)
    ) YL ORDER BY YL.SheetDate, YL.SheetCode;
END$$

-- documents related to a 20100 sheet: the sheet itself, then the source sheets of the stock movements of its goods in its warehouse
CREATE PROCEDURE Track_StockAdjust(IN SheetID VARCHAR(20))
BEGIN
  SELECT * FROM (
    SELECT 20100 SheetTypeID, h.SheetID, '库存数量调整单' SheetTypeName, h.SheetCode, h.SheetDate, l.LocCode, l.LocName, '' YourRef, h.SheetCode MyRef, h.StatusID
    FROM BST_StockAdjustSheet h LEFT JOIN FOT_Location l ON l.LocID = h.SheetLocID WHERE h.SheetID = SheetID
    UNION ALL
    SELECT m.SheetTypeID, m.SheetID, ifnull(max(e.SheetTypeName), ifnull(max(sm.Caption), '')), ifnull(max(e.SheetCode), ifnull(max(b.SheetCode), '')), min(m.MoveDate),
      max(l.LocCode), max(l.LocName), h.SheetCode, ifnull(max(e.SheetCode), ifnull(max(b.SheetCode), '')), ifnull(max(b.StatusID), 1)
    FROM BST_StockAdjustSheet h JOIN BST_StockAdjustDetail d ON d.SheetID = h.SheetID
    JOIN BP_StockMove m ON m.GCodeID = d.GCodeID AND m.StoID = h.StoID AND NOT (m.SheetTypeID = 20100 AND m.SheetID = h.SheetID)
    LEFT JOIN FOT_Storage s ON s.StoID = m.StoID LEFT JOIN FOT_Location l ON l.LocID = s.LocID LEFT JOIN SYS_Module sm ON sm.ModuleCode = m.SheetTypeID
    LEFT JOIN BP_SheetEvent e ON e.SheetTypeID = m.SheetTypeID AND e.SheetID = m.SheetID LEFT JOIN BBT_BuyReceiveSheet b ON m.SheetTypeID = 25010 AND b.SheetID = m.SheetID
    WHERE h.SheetID = SheetID GROUP BY m.SheetTypeID, m.SheetID, h.SheetCode) Track
  ORDER BY Track.SheetTypeID <> 20100 OR Track.SheetID <> SheetID, Track.SheetDate;
END$$

-- ================= barcode scans =================
CREATE PROCEDURE BST_InventorySmallSheet_BarCode(IN QueryCode VARCHAR(500), IN StoID VARCHAR(20))
BEGIN
  SET @bc_sto = StoID;
  SET @bc_sql = concat('select * from (select * from (select FGT_GoodsCode.GCodeID, upper(v.GCodeCode) GCodeCode, v.GoodsCode, v.GoodsName, v.Unit, v.BrandName, v.BBName BBname, v.BMName, v.BSName,',
    ' v.RelName, v.SeriesName SeriesTypeName, p1.Name GoodsPropertyOneName, p2.Name GoodsPropertyTwoName, p3.Name GoodsPropertyThreeName,',
    ' ifnull(sp.Price, v.Price) Price, ifnull(j.BalQuantity, 0) BalQuantity, v.GSName SizeName',
    ' from FGT_GoodsCode join View_GoodsCode v on v.GCodeID = FGT_GoodsCode.GCodeID join View_ArchiveGoodsCode a on a.GCodeID = FGT_GoodsCode.GCodeID',
    ' left join FGD_GoodsProperty1 p1 on p1.ID = a.GoodsProperty1 left join FGD_GoodsProperty2 p2 on p2.ID = a.GoodsProperty2 left join FGD_GoodsProperty3 p3 on p3.ID = a.GoodsProperty3',
    ' left join FGT_GoodsCode_StoPrice sp on sp.GCodeID = FGT_GoodsCode.GCodeID and sp.StoID = ?',
    ' left join BP_JXC_New j on j.GCodeID = FGT_GoodsCode.GCodeID and j.StoID = ?',
    ' where ', QueryCode, ' limit 1) g) Goods');
  PREPARE st FROM @bc_sql; EXECUTE st USING @bc_sto, @bc_sto; DEALLOCATE PREPARE st;
END$$

CREATE PROCEDURE BST_StockAdjustSheet_BarCode(IN QueryCode VARCHAR(500), IN StoID VARCHAR(20))
BEGIN
  SET @bc_sto = StoID;
  SET @bc_sql = concat('select * from (select * from (select FGT_GoodsCode.GCodeID, upper(FGT_GoodsCode.GCodeCode) GCodeCode, g.GoodsCode, g.GoodsName, g.Unit,',
    ' ifnull(nullif(j.BalPrice, 0), FGT_GoodsCode.CostPrice) Price, FGT_GoodsCode.CostPrice, ifnull(j.BalQuantity, 0) BalQuantity,',
    ' z.SizeCode, z.SizeName, ifnull(sp.Price, FGT_GoodsCode.Price) LSPrice',
    ' from FGT_GoodsCode join FGT_Goods g on g.GoodsID = FGT_GoodsCode.GoodsID left join FGR_GoodsGroupSize z on z.SizeID = FGT_GoodsCode.GSizeID',
    ' left join FGT_GoodsCode_StoPrice sp on sp.GCodeID = FGT_GoodsCode.GCodeID and sp.StoID = ?',
    ' left join BP_JXC_New j on j.GCodeID = FGT_GoodsCode.GCodeID and j.StoID = ?',
    ' where ', QueryCode, ' limit 1) g) Goods');
  PREPARE st FROM @bc_sql; EXECUTE st USING @bc_sto, @bc_sto; DEALLOCATE PREPARE st;
END$$

-- after a 20020 sheet is locked (StatusID 7): book and locked quantities and the differences of its lines
CREATE PROCEDURE BST_InventoryAdjustDetail_Differences(IN SheetID VARCHAR(20))
BEGIN
  UPDATE BST_InventoryAdjustDetail d JOIN BST_InventoryAdjustSheet h ON h.SheetID = d.SheetID
  LEFT JOIN BP_JXC_New j ON j.GCodeID = d.GCodeID AND j.StoID = CASE WHEN ifnull(d.StoID, -1) > 0 THEN d.StoID ELSE h.DefaultStoID END
  LEFT JOIN FOT_LockStock k ON k.GCodeID = d.GCodeID AND k.StoID = CASE WHEN ifnull(d.StoID, -1) > 0 THEN d.StoID ELSE h.DefaultStoID END
  SET d.OldQuantity = ifnull(j.BalQuantity, 0), d.LockQuantity = ifnull(k.Quantity, ifnull(j.BalQuantity, 0)),
      d.DiffQuantity = ifnull(d.NewQuantity, 0) - ifnull(k.Quantity, ifnull(j.BalQuantity, 0)),
      d.BalPrice = ifnull(nullif(d.BalPrice, 0), ifnull(j.BalPrice, 0)),
      d.DiffAmount = (ifnull(d.NewQuantity, 0) - ifnull(k.Quantity, ifnull(j.BalQuantity, 0))) * ifnull(nullif(d.BalPrice, 0), ifnull(j.BalPrice, 0))
  WHERE d.SheetID = SheetID AND d.GCodeID > 0;
  UPDATE BST_InventoryAdjustSheet h SET h.DiffQuantity = (SELECT ifnull(sum(d.DiffQuantity), 0) FROM BST_InventoryAdjustDetail d WHERE d.SheetID = h.SheetID) WHERE h.SheetID = SheetID;
END$$

-- ================= imports from ImportTable / ImportMainTable =================
-- the user's staged rows of one sheet type; fails on a code that names no SKU
CREATE PROCEDURE Import_Check(IN TypeID INT, IN LocID INT, IN UserID INT)
BEGIN
  DECLARE c VARCHAR(100);
  SELECT min(i.GCodeCode) INTO c FROM ImportTable i WHERE i.SheetTypeID = TypeID AND i.LocID = LocID AND i.UserID = UserID AND fn_GCodeID(i.GCodeCode) IS NULL;
  IF c IS NOT NULL THEN
    DELETE FROM ImportTable WHERE SheetTypeID = TypeID AND ImportTable.LocID = LocID AND ImportTable.UserID = UserID;
    SET @imp_msg = concat('商品不存在: ', c);
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = @imp_msg;
  END IF;
END$$

-- 20010: adds the staged lines to the staged sheet (a new sheet when it is not saved yet) and returns header and lines
CREATE PROCEDURE BST_InventorySmallDetail_Import(IN SheetDate DATETIME, IN PeriodDate DATETIME, IN MakerID INT, IN SheetLocID INT)
BEGIN
  DECLARE sid INT; DECLARE scode VARCHAR(20); DECLARE sto INT;
  CALL Import_Check(20010, SheetLocID, MakerID);
  SELECT i.SheetID, i.StoCode INTO sid, scode FROM ImportTable i WHERE i.SheetTypeID = 20010 AND i.LocID = SheetLocID AND i.UserID = MakerID ORDER BY i.ID LIMIT 1;
  SELECT min(s.StoID) INTO sto FROM FOT_Storage s WHERE concat(s.StoID) = scode OR s.StoCode = scode OR s.StoName = scode;
  IF sid IS NOT NULL AND NOT EXISTS (SELECT 1 FROM BST_InventorySmallSheet h WHERE h.SheetID = sid) THEN
    CALL SYS_NewSheet('BST_InventorySmallSheet', SheetLocID, sid, scode);
    INSERT INTO BST_InventorySmallSheet (SheetID, SheetCode, SheetDate, MakerID, AuditorID, SheetLocID, StatusID, InveStoID, AdjSheetID, DiffQuantity)
    VALUES (sid, scode, ifnull(SheetDate, now()), MakerID, -1, SheetLocID, 0, ifnull(sto, -1), -1, 0);
  END IF;
  IF sid IS NOT NULL THEN
    SELECT h.InveStoID INTO sto FROM BST_InventorySmallSheet h WHERE h.SheetID = sid;
    SET @n = (SELECT ifnull(max(DetailID), 0) FROM BST_InventorySmallDetail WHERE BST_InventorySmallDetail.SheetID = sid);
    SET @o = (SELECT ifnull(max(ShowOrder), 0) FROM BST_InventorySmallDetail WHERE BST_InventorySmallDetail.SheetID = sid);
    INSERT INTO BST_InventorySmallDetail (SheetID, DetailID, GCodeID, OldQuantity, NewQuantity, DiffQuantity, ShowOrder)
    SELECT sid, @n := @n + 1, x.GCodeID, ifnull(j.BalQuantity, 0), x.Q, x.Q - ifnull(j.BalQuantity, 0), @o := @o + 1
    FROM (SELECT fn_GCodeID(i.GCodeCode) GCodeID, ifnull(i.Quantity, 0) Q, i.ID FROM ImportTable i
          WHERE i.SheetTypeID = 20010 AND i.LocID = SheetLocID AND i.UserID = MakerID ORDER BY i.ShowOrder, i.ID) x
    LEFT JOIN BP_JXC_New j ON j.GCodeID = x.GCodeID AND j.StoID = sto ORDER BY x.ID;
    UPDATE BST_InventorySmallSheet h SET h.DiffQuantity = (SELECT ifnull(sum(d.DiffQuantity), 0) FROM BST_InventorySmallDetail d WHERE d.SheetID = sid) WHERE h.SheetID = sid;
  END IF;
  DELETE FROM ImportTable WHERE SheetTypeID = 20010 AND LocID = SheetLocID AND UserID = MakerID;
  CALL Import_Result20010(ifnull(sid, -1));
END$$

CREATE PROCEDURE Import_Result20010(IN SheetIDs VARCHAR(4000))
BEGIN
  SELECT * FROM (
    SELECT h.*, s.StoName InveStoName, s.StoCode InveStoCode, m.UserName MakerName, a.UserName AuditorName
    FROM BST_InventorySmallSheet h LEFT JOIN FOT_Storage s ON s.StoID = h.InveStoID
    LEFT JOIN FOT_User m ON m.UserID = h.MakerID LEFT JOIN FOT_User a ON a.UserID = h.AuditorID
    WHERE find_in_set(h.SheetID, SheetIDs)) BST_InventorySmallSheet ORDER BY BST_InventorySmallSheet.SheetID;
  CALL Search_20010(SheetIDs);
END$$

-- 20010 from a text file of barcodes (GCodeCode holds the barcode)
CREATE PROCEDURE BST_InventorySmallDetail_TxtImport(IN SheetLocID INT, IN MakerID INT)
BEGIN
  CALL BST_InventorySmallDetail_Import(now(), now(), MakerID, SheetLocID);
END$$

-- 20010 batch: one new sheet per staged ImportMainTable row (SheetID, SheetCode, warehouse code)
CREATE PROCEDURE BST_InventorySmallDetail_BatchImport(IN SheetDate DATETIME, IN PeriodDate DATETIME, IN MakerID INT, IN SheetLocID INT)
BEGIN
  DECLARE ids VARCHAR(4000);
  DECLARE c VARCHAR(100);
  SELECT min(m.StoCode) INTO c FROM ImportMainTable m WHERE m.SheetTypeID = 20010 AND m.LocID = SheetLocID AND m.UserID = MakerID
    AND NOT EXISTS (SELECT 1 FROM FOT_Storage s WHERE s.StoCode = m.StoCode OR s.StoName = m.StoCode);
  IF c IS NOT NULL THEN
    DELETE FROM ImportMainTable WHERE SheetTypeID = 20010 AND LocID = SheetLocID AND UserID = MakerID;
    DELETE FROM ImportTable WHERE SheetTypeID = 20010 AND LocID = SheetLocID AND UserID = MakerID;
    SET @imp_msg = concat('仓库不存在: ', c);
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = @imp_msg;
  END IF;
  CALL Import_Check(20010, SheetLocID, MakerID);
  INSERT INTO BST_InventorySmallSheet (SheetID, SheetCode, SheetDate, MakerID, AuditorID, SheetLocID, StatusID, InveStoID, AdjSheetID, DiffQuantity)
  SELECT m.SheetID, m.SheetCode, ifnull(SheetDate, now()), MakerID, -1, SheetLocID, 0, (SELECT min(s.StoID) FROM FOT_Storage s WHERE s.StoCode = m.StoCode OR s.StoName = m.StoCode), -1, 0
  FROM ImportMainTable m WHERE m.SheetTypeID = 20010 AND m.LocID = SheetLocID AND m.UserID = MakerID;
  INSERT INTO BST_InventorySmallDetail (SheetID, DetailID, GCodeID, OldQuantity, NewQuantity, DiffQuantity, ShowOrder)
  SELECT x.SheetID, x.DetailID, x.GCodeID, ifnull(j.BalQuantity, 0), x.Q, x.Q - ifnull(j.BalQuantity, 0), x.ShowOrder
  FROM (SELECT i.SheetID, i.DetailID, i.ShowOrder, fn_GCodeID(i.GCodeCode) GCodeID, ifnull(i.Quantity, 0) Q FROM ImportTable i
        WHERE i.SheetTypeID = 20010 AND i.LocID = SheetLocID AND i.UserID = MakerID) x
  JOIN BST_InventorySmallSheet h ON h.SheetID = x.SheetID LEFT JOIN BP_JXC_New j ON j.GCodeID = x.GCodeID AND j.StoID = h.InveStoID;
  SELECT group_concat(m.SheetID) INTO ids FROM ImportMainTable m WHERE m.SheetTypeID = 20010 AND m.LocID = SheetLocID AND m.UserID = MakerID;
  UPDATE BST_InventorySmallSheet h SET h.DiffQuantity = (SELECT ifnull(sum(d.DiffQuantity), 0) FROM BST_InventorySmallDetail d WHERE d.SheetID = h.SheetID) WHERE find_in_set(h.SheetID, ids);
  DELETE FROM ImportTable WHERE SheetTypeID = 20010 AND LocID = SheetLocID AND UserID = MakerID;
  DELETE FROM ImportMainTable WHERE SheetTypeID = 20010 AND LocID = SheetLocID AND UserID = MakerID;
  CALL Import_Result20010(ifnull(ids, '-1'));
END$$

-- 20030: Price = new cost, StoCode = warehouse name (or code/id)
CREATE PROCEDURE BST_CostAdjustDetail_Import(IN SheetDate DATETIME, IN PeriodDate DATETIME, IN MakerID INT, IN SheetLocID INT)
BEGIN
  DECLARE sid INT; DECLARE scode VARCHAR(20);
  CALL Import_Check(20030, SheetLocID, MakerID);
  SELECT i.SheetID INTO sid FROM ImportTable i WHERE i.SheetTypeID = 20030 AND i.LocID = SheetLocID AND i.UserID = MakerID ORDER BY i.ID LIMIT 1;
  IF sid IS NOT NULL AND NOT EXISTS (SELECT 1 FROM BST_CostAdjustSheet h WHERE h.SheetID = sid) THEN
    CALL SYS_NewSheet('BST_CostAdjustSheet', SheetLocID, sid, scode);
    INSERT INTO BST_CostAdjustSheet (SheetID, SheetCode, SheetDate, MakerID, AuditorID, SheetLocID, StatusID, DefaultStoID, DiffPrice)
    VALUES (sid, scode, ifnull(SheetDate, now()), MakerID, -1, SheetLocID, 0,
      ifnull((SELECT u.StoID FROM FOT_User u WHERE u.UserID = MakerID), -1), 0);
  END IF;
  IF sid IS NOT NULL THEN
    SET @n = (SELECT ifnull(max(DetailID), 0) FROM BST_CostAdjustDetail WHERE BST_CostAdjustDetail.SheetID = sid);
    SET @o = (SELECT ifnull(max(ShowOrder), 0) FROM BST_CostAdjustDetail WHERE BST_CostAdjustDetail.SheetID = sid);
    INSERT INTO BST_CostAdjustDetail (SheetID, DetailID, GCodeID, StoID, ShowOrder, OldPrice, NewPrice, DiffCost, DiffPrice, Quantity)
    SELECT sid, @n := @n + 1, x.GCodeID, x.StoID, @o := @o + 1, ifnull(j.BalPrice, 0), x.P, (x.P - ifnull(j.BalPrice, 0)) * ifnull(j.BalQuantity, 0),
      x.P - ifnull(j.BalPrice, 0), ifnull(j.BalQuantity, 0)
    FROM (SELECT fn_GCodeID(i.GCodeCode) GCodeID, ifnull(i.Price, 0) P, i.ID,
            ifnull((SELECT min(s.StoID) FROM FOT_Storage s WHERE s.StoName = i.StoCode OR s.StoCode = i.StoCode OR concat(s.StoID) = i.StoCode), -1) StoID
          FROM ImportTable i WHERE i.SheetTypeID = 20030 AND i.LocID = SheetLocID AND i.UserID = MakerID ORDER BY i.ShowOrder, i.ID) x
    JOIN BST_CostAdjustSheet h ON h.SheetID = sid
    LEFT JOIN BP_JXC_New j ON j.GCodeID = x.GCodeID AND j.StoID = CASE WHEN x.StoID > 0 THEN x.StoID ELSE h.DefaultStoID END ORDER BY x.ID;
    UPDATE BST_CostAdjustSheet h SET h.DiffPrice = (SELECT ifnull(sum(d.DiffPrice), 0) FROM BST_CostAdjustDetail d WHERE d.SheetID = sid) WHERE h.SheetID = sid;
  END IF;
  DELETE FROM ImportTable WHERE SheetTypeID = 20030 AND LocID = SheetLocID AND UserID = MakerID;
  SELECT * FROM (
    SELECT h.*, s.StoName DefaultStoName, m.UserName MakerName, a.UserName AuditorName
    FROM BST_CostAdjustSheet h LEFT JOIN FOT_Storage s ON s.StoID = h.DefaultStoID
    LEFT JOIN FOT_User m ON m.UserID = h.MakerID LEFT JOIN FOT_User a ON a.UserID = h.AuditorID WHERE h.SheetID = sid) BST_CostAdjustSheet;
  CALL Search_20030(ifnull(sid, -1));
END$$

-- 20090: Price = new retail price, VipPrice = new VIP price; returns header, lines and the sheet's stores
CREATE PROCEDURE BST_PriceChangeDetail_Import(IN SheetDate DATETIME, IN PeriodDate DATETIME, IN MakerID INT, IN SheetLocID INT)
BEGIN
  DECLARE sid INT; DECLARE scode VARCHAR(20);
  CALL Import_Check(20090, SheetLocID, MakerID);
  SELECT i.SheetID INTO sid FROM ImportTable i WHERE i.SheetTypeID = 20090 AND i.LocID = SheetLocID AND i.UserID = MakerID ORDER BY i.ID LIMIT 1;
  IF sid IS NOT NULL AND NOT EXISTS (SELECT 1 FROM BST_PriceChangeSheet h WHERE h.SheetID = sid) THEN
    CALL SYS_NewSheet('BST_PriceChangeSheet', SheetLocID, sid, scode);
    INSERT INTO BST_PriceChangeSheet (SheetID, SheetCode, SheetDate, MakerID, AuditorID, SheetLocID, StatusID, DiffPrice)
    VALUES (sid, scode, ifnull(SheetDate, now()), MakerID, -1, SheetLocID, 0, 0);
  END IF;
  IF sid IS NOT NULL THEN
    SET @n = (SELECT ifnull(max(DetailID), 0) FROM BST_PriceChangeDetail WHERE BST_PriceChangeDetail.SheetID = sid);
    SET @o = (SELECT ifnull(max(ShowOrder), 0) FROM BST_PriceChangeDetail WHERE BST_PriceChangeDetail.SheetID = sid);
    INSERT INTO BST_PriceChangeDetail (SheetID, DetailID, GCodeID, ShowOrder, OldPrice, NewPrice, OldVipPrice, NewVipPrice, DiffPrice)
    SELECT sid, @n := @n + 1, x.GCodeID, @o := @o + 1, gc.Price, x.P, gc.VIPPrice, x.VP, x.P - gc.Price
    FROM (SELECT fn_GCodeID(i.GCodeCode) GCodeID, ifnull(i.Price, 0) P, ifnull(i.VipPrice, 0) VP, i.ID
          FROM ImportTable i WHERE i.SheetTypeID = 20090 AND i.LocID = SheetLocID AND i.UserID = MakerID ORDER BY i.ShowOrder, i.ID) x
    JOIN FGT_GoodsCode gc ON gc.GCodeID = x.GCodeID ORDER BY x.ID;
    UPDATE BST_PriceChangeSheet h SET h.DiffPrice = (SELECT ifnull(sum(d.DiffPrice), 0) FROM BST_PriceChangeDetail d WHERE d.SheetID = sid) WHERE h.SheetID = sid;
  END IF;
  DELETE FROM ImportTable WHERE SheetTypeID = 20090 AND LocID = SheetLocID AND UserID = MakerID;
  SELECT * FROM (
    SELECT h.*, m.UserName MakerName, a.UserName AuditorName FROM BST_PriceChangeSheet h
    LEFT JOIN FOT_User m ON m.UserID = h.MakerID LEFT JOIN FOT_User a ON a.UserID = h.AuditorID WHERE h.SheetID = sid) BST_PriceChangeSheet;
  CALL Search_20090(ifnull(sid, -1));
  SELECT * FROM (SELECT s.SheetID, s.StoID FROM BST_PriceChangeSheet_Sto s WHERE s.SheetID = sid) BST_PriceChangeSheet_Sto;
END$$

-- 20095: one line per goods group of the staged SKUs, Price = new retail price
CREATE PROCEDURE BST_PriceChangeGoodsGroupDetail_Import(IN SheetDate DATETIME, IN PeriodDate DATETIME, IN MakerID INT, IN SheetLocID INT)
BEGIN
  DECLARE sid INT; DECLARE scode VARCHAR(20);
  CALL Import_Check(20095, SheetLocID, MakerID);
  SELECT i.SheetID INTO sid FROM ImportTable i WHERE i.SheetTypeID = 20095 AND i.LocID = SheetLocID AND i.UserID = MakerID ORDER BY i.ID LIMIT 1;
  IF sid IS NOT NULL AND NOT EXISTS (SELECT 1 FROM BST_PriceChangeGoodsGroupSheet h WHERE h.SheetID = sid) THEN
    CALL SYS_NewSheet('BST_PriceChangeGoodsGroupSheet', SheetLocID, sid, scode);
    INSERT INTO BST_PriceChangeGoodsGroupSheet (SheetID, SheetCode, SheetDate, MakerID, AuditorID, SheetLocID, StatusID, DiffPrice)
    VALUES (sid, scode, ifnull(SheetDate, now()), MakerID, -1, SheetLocID, 0, 0);
  END IF;
  IF sid IS NOT NULL THEN
    SET @n = (SELECT ifnull(max(DetailID), 0) FROM BST_PriceChangeGoodsGroupDetail WHERE BST_PriceChangeGoodsGroupDetail.SheetID = sid);
    SET @o = (SELECT ifnull(max(ShowOrder), 0) FROM BST_PriceChangeGoodsGroupDetail WHERE BST_PriceChangeGoodsGroupDetail.SheetID = sid);
    INSERT INTO BST_PriceChangeGoodsGroupDetail (SheetID, DetailID, GoodsGroupID, ShowOrder, OldPrice, NewPrice, DiffPrice)
    SELECT sid, @n := @n + 1, y.GoodsGroupID, @o := @o + 1, gg.Price, y.P, y.P - gg.Price
    FROM (SELECT v.GoodsGroupID, max(x.P) P, min(x.ID) ID
          FROM (SELECT fn_GCodeID(i.GCodeCode) GCodeID, ifnull(i.Price, 0) P, i.ID FROM ImportTable i
                WHERE i.SheetTypeID = 20095 AND i.LocID = SheetLocID AND i.UserID = MakerID) x
          JOIN View_GoodsCode v ON v.GCodeID = x.GCodeID GROUP BY v.GoodsGroupID) y
    JOIN FGT_GoodsGroup gg ON gg.GoodsGroupID = y.GoodsGroupID ORDER BY y.ID;
    UPDATE BST_PriceChangeGoodsGroupSheet h SET h.DiffPrice = (SELECT ifnull(sum(d.DiffPrice), 0) FROM BST_PriceChangeGoodsGroupDetail d WHERE d.SheetID = sid) WHERE h.SheetID = sid;
  END IF;
  DELETE FROM ImportTable WHERE SheetTypeID = 20095 AND LocID = SheetLocID AND UserID = MakerID;
  SELECT * FROM (
    SELECT h.*, m.UserName MakerName, a.UserName AuditorName FROM BST_PriceChangeGoodsGroupSheet h
    LEFT JOIN FOT_User m ON m.UserID = h.MakerID LEFT JOIN FOT_User a ON a.UserID = h.AuditorID WHERE h.SheetID = sid) BST_PriceChangeGoodsGroupSheet;
  CALL Search_20095(ifnull(sid, -1));
END$$

-- ================= posting =================
-- The client writes StatusID 4 (post) or 5 (undo post) on a sheet header; the BEFORE UPDATE trigger of the header
-- turns 4 into 1 and applies the sheet's effect, 5 into 0 and takes it back (dir = 1 post, -1 undo).

-- 20020: the counted quantity becomes the stock; undo puts the book quantity back
CREATE PROCEDURE Post_20020(IN sid INT, IN sto INT, IN dir INT)
BEGIN
  IF dir = 1 THEN
    INSERT INTO BP_StockMove (StoID, GCodeID, MoveDate, SheetTypeID, SheetID, Quantity, Price)
    SELECT x.StoID, x.GCodeID, now(), 20020, sid, x.Q - ifnull(j.BalQuantity, 0), ifnull(j.BalPrice, x.P)
    FROM (SELECT CASE WHEN ifnull(d.StoID, -1) > 0 THEN d.StoID ELSE sto END StoID, d.GCodeID, sum(d.NewQuantity) Q, max(d.BalPrice) P
          FROM BST_InventoryAdjustDetail d WHERE d.SheetID = sid AND d.GCodeID > 0 GROUP BY 1, 2) x
    LEFT JOIN BP_JXC_New j ON j.GCodeID = x.GCodeID AND j.StoID = x.StoID WHERE x.StoID > 0;
    INSERT INTO BP_JXC_New (GCodeID, StoID, BalQuantity, BalPrice)
    SELECT d.GCodeID, CASE WHEN ifnull(d.StoID, -1) > 0 THEN d.StoID ELSE sto END, sum(ifnull(d.NewQuantity, 0)), ifnull(max(d.BalPrice), 0)
    FROM BST_InventoryAdjustDetail d WHERE d.SheetID = sid AND d.GCodeID > 0 AND (d.StoID > 0 OR sto > 0) GROUP BY 1, 2
    ON DUPLICATE KEY UPDATE BalQuantity = VALUES(BalQuantity);
  ELSE
    UPDATE BP_JXC_New j JOIN (SELECT CASE WHEN ifnull(d.StoID, -1) > 0 THEN d.StoID ELSE sto END StoID, d.GCodeID, sum(ifnull(d.OldQuantity, 0)) Q
          FROM BST_InventoryAdjustDetail d WHERE d.SheetID = sid AND d.GCodeID > 0 GROUP BY 1, 2) x ON x.GCodeID = j.GCodeID AND x.StoID = j.StoID
    SET j.BalQuantity = x.Q;
    DELETE FROM BP_StockMove WHERE SheetTypeID = 20020 AND SheetID = sid;
  END IF;
END$$

-- 20030: the new cost becomes the balance price; undo restores the old cost
CREATE PROCEDURE Post_20030(IN sid INT, IN sto INT, IN dir INT)
BEGIN
  INSERT INTO BP_JXC_New (GCodeID, StoID, BalQuantity, BalPrice)
  SELECT d.GCodeID, CASE WHEN ifnull(d.StoID, -1) > 0 THEN d.StoID ELSE sto END, 0, max(CASE WHEN dir = 1 THEN d.NewPrice ELSE d.OldPrice END)
  FROM BST_CostAdjustDetail d WHERE d.SheetID = sid AND d.GCodeID > 0 AND (d.StoID > 0 OR sto > 0) GROUP BY 1, 2
  ON DUPLICATE KEY UPDATE BalPrice = VALUES(BalPrice);
END$$

-- 20130: per goods group + colour, the new balance price in each listed warehouse (BST_CostAdjustSizeDetail_Sto);
-- the post keeps each stock row's price before it in BST_CostAdjustSizeOldPrice, and the undo puts it back and removes the rows the post added
CREATE PROCEDURE Post_20130(IN sid INT, IN dir INT)
BEGIN
  IF dir = 1 THEN
    INSERT INTO BST_CostAdjustSizeOldPrice (SheetID, GCodeID, StoID, BalPrice, IsNew)
    SELECT sid, gc.GCodeID, ds.StoID, ifnull(max(j.BalPrice), 0), max(j.GCodeID) IS NULL
    FROM BST_CostAdjustSizeDetail_Sto ds JOIN BST_CostAdjustSizeDetail d ON d.SheetID = ds.SheetID AND d.DetailID = ds.DetailID
    JOIN FGT_Goods g ON g.GoodsGroupID = d.GoodsGroupID AND g.ColorID = d.ColorID JOIN FGT_GoodsCode gc ON gc.GoodsID = g.GoodsID
    LEFT JOIN BP_JXC_New j ON j.GCodeID = gc.GCodeID AND j.StoID = ds.StoID
    WHERE ds.SheetID = sid GROUP BY gc.GCodeID, ds.StoID;
    INSERT INTO BP_JXC_New (GCodeID, StoID, BalQuantity, BalPrice)
    SELECT gc.GCodeID, ds.StoID, 0, max(ifnull(ds.NewBalPrice, d.NewBalPrice))
    FROM BST_CostAdjustSizeDetail_Sto ds JOIN BST_CostAdjustSizeDetail d ON d.SheetID = ds.SheetID AND d.DetailID = ds.DetailID
    JOIN FGT_Goods g ON g.GoodsGroupID = d.GoodsGroupID AND g.ColorID = d.ColorID JOIN FGT_GoodsCode gc ON gc.GoodsID = g.GoodsID
    WHERE ds.SheetID = sid GROUP BY gc.GCodeID, ds.StoID
    ON DUPLICATE KEY UPDATE BalPrice = VALUES(BalPrice);
  ELSE
    UPDATE BP_JXC_New j JOIN BST_CostAdjustSizeOldPrice o ON o.GCodeID = j.GCodeID AND o.StoID = j.StoID
    SET j.BalPrice = o.BalPrice WHERE o.SheetID = sid AND o.IsNew = 0;
    DELETE j FROM BP_JXC_New j JOIN BST_CostAdjustSizeOldPrice o ON o.GCodeID = j.GCodeID AND o.StoID = j.StoID
    WHERE o.SheetID = sid AND o.IsNew = 1 AND j.BalQuantity = 0;
    DELETE FROM BST_CostAdjustSizeOldPrice WHERE SheetID = sid;
  END IF;
END$$

-- 20075: the new bin becomes the goods group's bin in the sheet's warehouse, the bin before it is kept as the line's old bin; undo puts the old bin back
CREATE PROCEDURE Post_20075(IN sid INT, IN sto INT, IN editor INT, IN dir INT)
BEGIN
  IF dir = 1 THEN
    UPDATE BST_GoodsDomainDetail d LEFT JOIN WarehouseGoodsGroup w ON w.StoID = sto AND w.GoodsGroupID = d.GoodsGroupID
    SET d.OldDomainID = w.WarehouseID WHERE d.SheetID = sid;
    INSERT INTO WarehouseGoodsGroup (StoID, GoodsGroupID, WarehouseID, EditerID, EditDateTime)
    SELECT sto, d.GoodsGroupID, max(d.DomainID), editor, date_format(now(), '%Y-%m-%d %H:%i:%s')
    FROM BST_GoodsDomainDetail d WHERE d.SheetID = sid AND d.GoodsGroupID > 0 AND d.DomainID > 0 GROUP BY d.GoodsGroupID
    ON DUPLICATE KEY UPDATE WarehouseID = VALUES(WarehouseID), EditerID = VALUES(EditerID), EditDateTime = VALUES(EditDateTime);
  ELSE
    DELETE w FROM WarehouseGoodsGroup w JOIN BST_GoodsDomainDetail d ON d.GoodsGroupID = w.GoodsGroupID
    WHERE w.StoID = sto AND d.SheetID = sid AND ifnull(d.OldDomainID, 0) <= 0;
    UPDATE WarehouseGoodsGroup w JOIN BST_GoodsDomainDetail d ON d.GoodsGroupID = w.GoodsGroupID
    SET w.WarehouseID = d.OldDomainID, w.EditerID = editor, w.EditDateTime = date_format(now(), '%Y-%m-%d %H:%i:%s')
    WHERE w.StoID = sto AND d.SheetID = sid AND d.OldDomainID > 0;
  END IF;
END$$

-- 20090: new prices become the store prices of the sheet's SKUs in the sheet's stores; undo restores the old ones
CREATE PROCEDURE Post_20090(IN sid INT, IN dir INT)
BEGIN
  INSERT INTO FGT_GoodsCode_StoPrice (GCodeID, StoID, Price, VIPPrice)
  SELECT d.GCodeID, s.StoID, CASE WHEN dir = 1 THEN d.NewPrice ELSE d.OldPrice END,
    CASE WHEN ifnull(d.NewVipPrice, 0) <= 0 THEN ifnull(p.VIPPrice, gc.VIPPrice) WHEN dir = 1 THEN d.NewVipPrice ELSE d.OldVipPrice END
  FROM BST_PriceChangeDetail d JOIN BST_PriceChangeSheet_Sto s ON s.SheetID = d.SheetID JOIN FGT_GoodsCode gc ON gc.GCodeID = d.GCodeID
  LEFT JOIN FGT_GoodsCode_StoPrice p ON p.GCodeID = d.GCodeID AND p.StoID = s.StoID
  WHERE d.SheetID = sid AND d.GCodeID > 0
  ON DUPLICATE KEY UPDATE Price = VALUES(Price), VIPPrice = VALUES(VIPPrice);
END$$

-- 20095 / 20195: the same per goods group, for every SKU of the group, in the sheet's stores (and the header StoID of 20195)
CREATE PROCEDURE Post_20095(IN sid INT, IN sto INT, IN dir INT)
BEGIN
  INSERT INTO FGT_GoodsCode_StoPrice (GCodeID, StoID, Price, VIPPrice)
  SELECT gc.GCodeID, s.StoID, CASE WHEN dir = 1 THEN d.NewPrice ELSE d.OldPrice END,
    CASE WHEN ifnull(d.NewVipPrice, 0) <= 0 THEN ifnull(p.VIPPrice, gc.VIPPrice) WHEN dir = 1 THEN d.NewVipPrice ELSE ifnull(d.OldVipPrice, p.VIPPrice) END
  FROM BST_PriceChangeGoodsGroupDetail d
  JOIN (SELECT StoID FROM BST_PriceChangeGoodsGroupSheet_Sto WHERE SheetID = sid UNION SELECT sto FROM DUAL WHERE sto > 0) s
  JOIN FGT_Goods g ON g.GoodsGroupID = d.GoodsGroupID JOIN FGT_GoodsCode gc ON gc.GoodsID = g.GoodsID
  LEFT JOIN FGT_GoodsCode_StoPrice p ON p.GCodeID = gc.GCodeID AND p.StoID = s.StoID
  WHERE d.SheetID = sid AND d.GoodsGroupID > 0
  ON DUPLICATE KEY UPDATE Price = VALUES(Price), VIPPrice = VALUES(VIPPrice);
END$$

-- 20100: each line's quantity is added to the stock of the sheet's warehouse; undo takes it back
CREATE PROCEDURE Post_20100(IN sid INT, IN sto INT, IN dir INT)
BEGIN
  INSERT INTO BP_JXC_New (GCodeID, StoID, BalQuantity, BalPrice)
  SELECT d.GCodeID, sto, dir * sum(ifnull(d.Quantity, 0)), ifnull(max(d.CostPrice), 0)
  FROM BST_StockAdjustDetail d WHERE d.SheetID = sid AND d.GCodeID > 0 AND sto > 0 GROUP BY 1, 2
  ON DUPLICATE KEY UPDATE BalQuantity = BalQuantity + VALUES(BalQuantity);
  IF dir = 1 THEN
    INSERT INTO BP_StockMove (StoID, GCodeID, MoveDate, SheetTypeID, SheetID, Quantity, Price)
    SELECT sto, d.GCodeID, now(), 20100, sid, d.Quantity, ifnull(j.BalPrice, d.CostPrice)
    FROM BST_StockAdjustDetail d LEFT JOIN BP_JXC_New j ON j.GCodeID = d.GCodeID AND j.StoID = sto
    WHERE d.SheetID = sid AND d.GCodeID > 0 AND sto > 0;
  ELSE
    DELETE FROM BP_StockMove WHERE SheetTypeID = 20100 AND SheetID = sid;
  END IF;
END$$

CREATE TRIGGER BST_InventorySmallSheet_Post BEFORE UPDATE ON BST_InventorySmallSheet FOR EACH ROW
BEGIN
  IF NEW.StatusID = 4 THEN
    SET NEW.StatusID = 1; SET NEW.AccDate = ifnull(NEW.AccDate, now());
  ELSEIF NEW.StatusID = 5 THEN
    IF OLD.StatusID = 1 THEN SET NEW.StatusID = 0; ELSE SET NEW.StatusID = OLD.StatusID; END IF;
  END IF;
END$$

CREATE TRIGGER BST_InventoryAdjustSheet_Post BEFORE UPDATE ON BST_InventoryAdjustSheet FOR EACH ROW
BEGIN
  IF NEW.StatusID = 4 THEN
    IF OLD.StatusID <> 1 THEN CALL Post_20020(NEW.SheetID, NEW.DefaultStoID, 1); END IF;
    SET NEW.StatusID = 1; SET NEW.AccDate = ifnull(NEW.AccDate, now());
  ELSEIF NEW.StatusID = 5 THEN
    IF OLD.StatusID = 1 THEN CALL Post_20020(NEW.SheetID, NEW.DefaultStoID, -1); SET NEW.StatusID = 0; ELSE SET NEW.StatusID = OLD.StatusID; END IF;
  END IF;
END$$

CREATE TRIGGER BST_CostAdjustSheet_Post BEFORE UPDATE ON BST_CostAdjustSheet FOR EACH ROW
BEGIN
  IF NEW.StatusID = 4 THEN
    IF OLD.StatusID <> 1 THEN CALL Post_20030(NEW.SheetID, NEW.DefaultStoID, 1); END IF;
    SET NEW.StatusID = 1; SET NEW.AccDate = ifnull(NEW.AccDate, now());
  ELSEIF NEW.StatusID = 5 THEN
    IF OLD.StatusID = 1 THEN CALL Post_20030(NEW.SheetID, NEW.DefaultStoID, -1); SET NEW.StatusID = 0; ELSE SET NEW.StatusID = OLD.StatusID; END IF;
  END IF;
END$$

CREATE TRIGGER BST_CostAdjustSizeSheet_Post BEFORE UPDATE ON BST_CostAdjustSizeSheet FOR EACH ROW
BEGIN
  IF NEW.StatusID = 4 THEN
    IF OLD.StatusID <> 1 THEN CALL Post_20130(NEW.SheetID, 1); END IF;
    SET NEW.StatusID = 1; SET NEW.AccDate = ifnull(NEW.AccDate, now());
  ELSEIF NEW.StatusID = 5 THEN
    IF OLD.StatusID = 1 THEN CALL Post_20130(NEW.SheetID, -1); SET NEW.StatusID = 0; ELSE SET NEW.StatusID = OLD.StatusID; END IF;
  END IF;
END$$

CREATE TRIGGER BST_GoodsDomainSheet_Post BEFORE UPDATE ON BST_GoodsDomainSheet FOR EACH ROW
BEGIN
  IF NEW.StatusID = 4 THEN
    IF OLD.StatusID <> 1 THEN CALL Post_20075(NEW.SheetID, NEW.StoID, ifnull(nullif(NEW.AuditorID, -1), NEW.MakerID), 1); END IF;
    SET NEW.StatusID = 1; SET NEW.AccDate = ifnull(NEW.AccDate, now());
  ELSEIF NEW.StatusID = 5 THEN
    IF OLD.StatusID = 1 THEN CALL Post_20075(NEW.SheetID, NEW.StoID, ifnull(nullif(NEW.AuditorID, -1), NEW.MakerID), -1); SET NEW.StatusID = 0; ELSE SET NEW.StatusID = OLD.StatusID; END IF;
  END IF;
END$$

CREATE TRIGGER BST_PriceChangeSheet_Post BEFORE UPDATE ON BST_PriceChangeSheet FOR EACH ROW
BEGIN
  IF NEW.StatusID = 4 THEN
    IF OLD.StatusID <> 1 THEN CALL Post_20090(NEW.SheetID, 1); END IF;
    SET NEW.StatusID = 1; SET NEW.AccDate = ifnull(NEW.AccDate, now());
  ELSEIF NEW.StatusID = 5 THEN
    IF OLD.StatusID = 1 THEN CALL Post_20090(NEW.SheetID, -1); SET NEW.StatusID = 0; ELSE SET NEW.StatusID = OLD.StatusID; END IF;
  END IF;
END$$

CREATE TRIGGER BST_PriceChangeGoodsGroupSheet_Post BEFORE UPDATE ON BST_PriceChangeGoodsGroupSheet FOR EACH ROW
BEGIN
  IF NEW.StatusID = 4 THEN
    IF OLD.StatusID <> 1 THEN CALL Post_20095(NEW.SheetID, ifnull(NEW.StoID, 0), 1); END IF;
    SET NEW.StatusID = 1; SET NEW.AccDate = ifnull(NEW.AccDate, now());
  ELSEIF NEW.StatusID = 5 THEN
    IF OLD.StatusID = 1 THEN CALL Post_20095(NEW.SheetID, ifnull(NEW.StoID, 0), -1); SET NEW.StatusID = 0; ELSE SET NEW.StatusID = OLD.StatusID; END IF;
  END IF;
END$$

CREATE TRIGGER BST_StockAdjustSheet_Post BEFORE UPDATE ON BST_StockAdjustSheet FOR EACH ROW
BEGIN
  IF NEW.StatusID = 4 THEN
    IF OLD.StatusID <> 1 THEN CALL Post_20100(NEW.SheetID, NEW.StoID, 1); END IF;
    SET NEW.StatusID = 1; SET NEW.AccDate = ifnull(NEW.AccDate, now());
  ELSEIF NEW.StatusID = 5 THEN
    IF OLD.StatusID = 1 THEN CALL Post_20100(NEW.SheetID, NEW.StoID, -1); SET NEW.StatusID = 0; ELSE SET NEW.StatusID = OLD.StatusID; END IF;
  END IF;
END$$

DELIMITER ;
