-- Weighbridge database (MariaDB): the dbo.p* procedures the program calls, with its parameter names and order.
-- Inside bodies every column is qualified (a parameter shadows a same-named column). CreatorId/ChangerId come from
-- fCurrentUserId(): the program's login is the MariaDB account the session runs as; procedures run as their DEFINER.
USE dbo;
DELIMITER $$

CREATE FUNCTION fCurrentUserId() RETURNS BIGINT READS SQL DATA
RETURN (SELECT u.Id FROM sprUsers u WHERE u.Login = SUBSTRING_INDEX(SESSION_USER(), '@', 1) LIMIT 1)$$

-- Licence: no key can be made here, so the check always refuses.
CREATE PROCEDURE p_CheckLicense()
BEGIN
  IF NOT EXISTS (SELECT 1 FROM Licenses l) THEN SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Лицензия не найдена. Работа с данными запрещена.'; END IF;
  SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Лицензия недействительна. Работа с данными запрещена.';
END$$
CREATE PROCEDURE p_SetLicense(LicenseStr TEXT)
BEGIN
  DELETE l FROM Licenses l;
  INSERT INTO Licenses (LicenseStr, Created) VALUES (LicenseStr, NOW(3));
END$$
CREATE PROCEDURE p_DecodeLicense(OUT LicType VARCHAR(32), OUT LicEndDate INT, OUT LicMaxComputers INT, OUT LicMaxUsers INT,
  OUT LicServerUid VARCHAR(240), OUT LicServerName VARCHAR(240), OUT LicProgName VARCHAR(240))
BEGIN
  SET LicType = NULL, LicEndDate = NULL, LicMaxComputers = NULL, LicMaxUsers = NULL, LicServerUid = NULL, LicServerName = NULL, LicProgName = NULL;
END$$

-- Clients
CREATE PROCEDURE pFetchClient(Id BIGINT) SELECT v.* FROM sv_sprClients v WHERE v.Id = Id$$
CREATE PROCEDURE pInsertClient(OUT Id BIGINT, Code VARCHAR(150), ShortName VARCHAR(350), FullName TEXT, Flag INT, Ordering INT, Address TEXT,
  StateCode VARCHAR(150), StateCodeExt VARCHAR(150), PhoneNumber VARCHAR(350), BankInfo TEXT)
BEGIN
  INSERT INTO sprClients (Code, ShortName, FullName, Flag, Ordering, Address, StateCode, StateCodeExt, PhoneNumber, BankInfo, Status, CreatorId, Created)
  VALUES (Code, ShortName, FullName, COALESCE(Flag, 0), Ordering, Address, StateCode, StateCodeExt, PhoneNumber, BankInfo, 1, fCurrentUserId(), NOW(3));
  SET Id = LAST_INSERT_ID();
END$$
CREATE PROCEDURE pUpdateClient(Id BIGINT, Code VARCHAR(150), ShortName VARCHAR(350), FullName TEXT, Flag INT, Ordering INT, Address TEXT,
  StateCode VARCHAR(150), StateCodeExt VARCHAR(150), PhoneNumber VARCHAR(350), BankInfo TEXT)
UPDATE sprClients t SET t.Code = Code, t.ShortName = ShortName, t.FullName = FullName, t.Flag = COALESCE(Flag, 0), t.Ordering = Ordering,
  t.Address = Address, t.StateCode = StateCode, t.StateCodeExt = StateCodeExt, t.PhoneNumber = PhoneNumber, t.BankInfo = BankInfo,
  t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$
CREATE PROCEDURE pDeleteClient(Id BIGINT, Status INT)
UPDATE sprClients t SET t.Status = IF(Status = 0, 1, 0), t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$

-- Freights
CREATE PROCEDURE pFetchFreight(Id BIGINT) SELECT v.* FROM sv_sprFreights v WHERE v.Id = Id$$
CREATE PROCEDURE pInsertFreight(OUT Id BIGINT, Name VARCHAR(350), Code VARCHAR(150), Density DECIMAL(28,4), Pressure DECIMAL(28,4), Tank INT,
  MinTemperature INT, MaxTemperature INT, Amount DECIMAL(28,2))
BEGIN
  INSERT INTO sprFreights (Name, Code, Density, Pressure, Tank, MinTemperature, MaxTemperature, Amount, Status, CreatorId, Created)
  VALUES (Name, COALESCE(Code, ''), Density, Pressure, Tank, COALESCE(MinTemperature, 0), COALESCE(MaxTemperature, 0), Amount, 1, fCurrentUserId(), NOW(3));
  SET Id = LAST_INSERT_ID();
END$$
CREATE PROCEDURE pUpdateFreight(Id BIGINT, Name VARCHAR(350), Code VARCHAR(150), Density DECIMAL(28,4), Pressure DECIMAL(28,4), Tank INT,
  MinTemperature INT, MaxTemperature INT, Amount DECIMAL(28,2))
UPDATE sprFreights t SET t.Name = Name, t.Code = COALESCE(Code, ''), t.Density = Density, t.Pressure = Pressure, t.Tank = Tank,
  t.MinTemperature = COALESCE(MinTemperature, 0), t.MaxTemperature = COALESCE(MaxTemperature, 0), t.Amount = Amount,
  t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$
CREATE PROCEDURE pDeleteFreight(Id BIGINT, Status INT)
UPDATE sprFreights t SET t.Status = IF(Status = 0, 1, 0), t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$

-- Vehicles and tare
CREATE PROCEDURE pFetchAuto(Id BIGINT) SELECT v.* FROM sv_sprAuto v WHERE v.Id = Id$$
CREATE PROCEDURE pInsertAuto(OUT Id BIGINT, AutoNumber VARCHAR(150), AutoInfo VARCHAR(350))
BEGIN
  INSERT INTO sprAuto (AutoNumber, AutoInfo, Status, CreatorId, Created) VALUES (AutoNumber, AutoInfo, 1, fCurrentUserId(), NOW(3));
  SET Id = LAST_INSERT_ID();
END$$
CREATE PROCEDURE pUpdateAuto(Id BIGINT, AutoNumber VARCHAR(150), AutoInfo VARCHAR(350))
UPDATE sprAuto t SET t.AutoNumber = AutoNumber, t.AutoInfo = AutoInfo, t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$
CREATE PROCEDURE pDeleteAuto(Id BIGINT, Status INT)
UPDATE sprAuto t SET t.Status = IF(Status = 0, 1, 0), t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$
CREATE PROCEDURE pFetchCurrentAutoTara(AutoId BIGINT)
SELECT t.Id, t.AutoId, t.Tara, t.Status, t.CreatorId, t.Created, t.ChangerId, t.Changed FROM AutoTara t
WHERE t.AutoId = AutoId AND t.Status = 1 ORDER BY t.Id DESC LIMIT 1$$
CREATE PROCEDURE pSetCurrentAutoTara(AutoId BIGINT, Tara DECIMAL(28,2))
BEGIN
  UPDATE AutoTara t SET t.Status = 0, t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.AutoId = AutoId AND t.Status = 1;
  INSERT INTO AutoTara (AutoId, Tara, Status, CreatorId, Created) VALUES (AutoId, Tara, 1, fCurrentUserId(), NOW(3));
END$$

-- Drivers and their links to vehicles
CREATE PROCEDURE pInsertDriverLink(AutoId INT, DriverId BIGINT)
BEGIN
  IF EXISTS (SELECT 1 FROM sprDriverLinks l WHERE l.AutoId = AutoId AND l.DriverId = DriverId) THEN
    UPDATE sprDriverLinks l SET l.Status = 1, l.ChangerId = fCurrentUserId(), l.Changed = NOW(3) WHERE l.AutoId = AutoId AND l.DriverId = DriverId;
  ELSE
    INSERT INTO sprDriverLinks (AutoId, DriverId, Status, CreatorId, Created) VALUES (AutoId, DriverId, 1, fCurrentUserId(), NOW(3));
  END IF;
END$$
CREATE PROCEDURE pDeleteDriverLink(Id BIGINT, Status INT)
UPDATE sprDriverLinks t SET t.Status = IF(Status = 0, 1, 0), t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$
CREATE PROCEDURE pFetchDriver(Id BIGINT) SELECT v.* FROM sv_sprDrivers v WHERE v.Id = Id$$
CREATE PROCEDURE pInsertDriver(OUT Id BIGINT, Name VARCHAR(350), Passport VARCHAR(350), PassportDrive VARCHAR(350))
BEGIN
  INSERT INTO sprDrivers (Name, Passport, PassportDrive, Status, CreatorId, Created) VALUES (Name, Passport, PassportDrive, 1, fCurrentUserId(), NOW(3));
  SET Id = LAST_INSERT_ID();
END$$
CREATE PROCEDURE pUpdateDriver(Id BIGINT, Name VARCHAR(350), Passport VARCHAR(350), PassportDrive VARCHAR(350))
UPDATE sprDrivers t SET t.Name = Name, t.Passport = Passport, t.PassportDrive = PassportDrive, t.ChangerId = fCurrentUserId(), t.Changed = NOW(3)
WHERE t.Id = Id$$
CREATE PROCEDURE pDeleteDriver(Id BIGINT, Status INT)
UPDATE sprDrivers t SET t.Status = IF(Status = 0, 1, 0), t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$

-- Road companies
CREATE PROCEDURE pFetchRoadCompany(Id BIGINT) SELECT v.* FROM sv_sprRoadCompany v WHERE v.Id = Id$$
CREATE PROCEDURE pInsertRoadCompany(OUT Id BIGINT, Name VARCHAR(350), FullName VARCHAR(350))
BEGIN
  INSERT INTO sprRoadCompany (Name, FullName, Status, CreatorId, Created) VALUES (Name, FullName, 1, fCurrentUserId(), NOW(3));
  SET Id = LAST_INSERT_ID();
END$$
CREATE PROCEDURE pUpdateRoadCompany(Id BIGINT, Name VARCHAR(350), FullName VARCHAR(350))
UPDATE sprRoadCompany t SET t.Name = Name, t.FullName = FullName, t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$
CREATE PROCEDURE pDeleteRoadCompany(Id BIGINT, Status INT)
UPDATE sprRoadCompany t SET t.Status = IF(Status = 0, 1, 0), t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$

-- Power agreements
CREATE PROCEDURE pFetchPowerAgreement(Id BIGINT) SELECT v.* FROM sv_sprPowerAgreements v WHERE v.Id = Id$$
CREATE PROCEDURE pInsertPowerAgreement(OUT Id BIGINT, Number VARCHAR(350), DateFrom INT, DateInto INT, Info TEXT)
BEGIN
  INSERT INTO sprPowerAgreements (Number, DateFrom, DateInto, Info, Status, CreatorId, Created) VALUES (Number, DateFrom, DateInto, Info, 1, fCurrentUserId(), NOW(3));
  SET Id = LAST_INSERT_ID();
END$$
CREATE PROCEDURE pUpdatePowerAgreement(Id BIGINT, Number VARCHAR(350), DateFrom INT, DateInto INT, Info TEXT)
UPDATE sprPowerAgreements t SET t.Number = Number, t.DateFrom = DateFrom, t.DateInto = DateInto, t.Info = Info, t.ChangerId = fCurrentUserId(), t.Changed = NOW(3)
WHERE t.Id = Id$$
CREATE PROCEDURE pDeletePowerAgreement(Id BIGINT, Status INT)
UPDATE sprPowerAgreements t SET t.Status = IF(Status = 0, 1, 0), t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$

-- Loading places, loaders, unloading places
CREATE PROCEDURE pFetchLoading(Id BIGINT) SELECT v.* FROM sv_sprLoading v WHERE v.Id = Id$$
CREATE PROCEDURE pInsertLoading(OUT Id BIGINT, Name VARCHAR(350))
BEGIN
  INSERT INTO sprLoading (Name, Status, CreatorId, Created) VALUES (Name, 1, fCurrentUserId(), NOW(3));
  SET Id = LAST_INSERT_ID();
END$$
CREATE PROCEDURE pUpdateLoading(Id BIGINT, Name VARCHAR(350))
UPDATE sprLoading t SET t.Name = Name, t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$
CREATE PROCEDURE pDeleteLoading(Id BIGINT, Status INT)
UPDATE sprLoading t SET t.Status = IF(Status = 0, 1, 0), t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$
CREATE PROCEDURE pFetchLoader(Id BIGINT) SELECT v.* FROM sv_sprLoader v WHERE v.Id = Id$$
CREATE PROCEDURE pInsertLoader(OUT Id BIGINT, Name VARCHAR(350))
BEGIN
  INSERT INTO sprLoader (Name, Status, CreatorId, Created) VALUES (Name, 1, fCurrentUserId(), NOW(3));
  SET Id = LAST_INSERT_ID();
END$$
CREATE PROCEDURE pUpdateLoader(Id BIGINT, Name VARCHAR(350))
UPDATE sprLoader t SET t.Name = Name, t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$
CREATE PROCEDURE pDeleteLoader(Id BIGINT, Status INT)
UPDATE sprLoader t SET t.Status = IF(Status = 0, 1, 0), t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$
CREATE PROCEDURE pFetchUnLoading(Id BIGINT) SELECT v.* FROM sv_sprUnLoading v WHERE v.Id = Id$$
CREATE PROCEDURE pInsertUnLoading(OUT Id BIGINT, Name VARCHAR(350))
BEGIN
  INSERT INTO sprUnLoading (Name, Status, CreatorId, Created) VALUES (Name, 1, fCurrentUserId(), NOW(3));
  SET Id = LAST_INSERT_ID();
END$$
CREATE PROCEDURE pUpdateUnLoading(Id BIGINT, Name VARCHAR(350))
UPDATE sprUnLoading t SET t.Name = Name, t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$
CREATE PROCEDURE pDeleteUnLoading(Id BIGINT, Status INT)
UPDATE sprUnLoading t SET t.Status = IF(Status = 0, 1, 0), t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$

-- Users: a user signs in with a MariaDB account of the same login, so these create or alter that account too.
CREATE PROCEDURE pFetchUser(Id BIGINT)
SELECT u.Id, u.Login, u.UID, u.UserName, u.Status, u.CreatorId, u.Created, u.ChangerId, u.Changed, CAST(NULL AS CHAR(50)) AS Password, u.IsAdmin
FROM sprUsers u WHERE u.Id = Id$$
CREATE PROCEDURE pInsertUser(OUT Id BIGINT, Login VARCHAR(10), Password TEXT, UserName VARCHAR(150), IsAdmin INT)
BEGIN
  IF EXISTS (SELECT 1 FROM mysql.user m WHERE m.User = Login) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Учетная запись с таким логином уже существует.';
  END IF;
  INSERT INTO sprUsers (Login, UserName, IsAdmin, Status, CreatorId, Created) VALUES (Login, UserName, IsAdmin, 1, fCurrentUserId(), NOW(3));
  SET Id = LAST_INSERT_ID();
  FOR h IN (SELECT '%' AS Host UNION SELECT 'localhost') DO
    EXECUTE IMMEDIATE CONCAT('CREATE USER ', QUOTE(Login), '@', QUOTE(h.Host), ' IDENTIFIED BY ', QUOTE(COALESCE(Password, '')));
    EXECUTE IMMEDIATE CONCAT('GRANT SELECT, EXECUTE ON dbo.* TO ', QUOTE(Login), '@', QUOTE(h.Host));
  END FOR;
END$$
CREATE PROCEDURE pUpdateUser(Id BIGINT, UserName VARCHAR(150), IsAdmin INT)
UPDATE sprUsers t SET t.UserName = UserName, t.IsAdmin = IsAdmin, t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$
CREATE PROCEDURE pDeleteUser(Id BIGINT, Status INT)
UPDATE sprUsers t SET t.Status = IF(Status = 0, 1, 0), t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id$$
CREATE PROCEDURE pSetUserPassword(Id BIGINT, Password TEXT)
BEGIN
  FOR u IN (SELECT t.Login FROM sprUsers t WHERE t.Id = Id) DO
    FOR h IN (SELECT '%' AS Host UNION SELECT 'localhost') DO
      EXECUTE IMMEDIATE CONCAT('ALTER USER IF EXISTS ', QUOTE(u.Login), '@', QUOTE(h.Host), ' IDENTIFIED BY ', QUOTE(COALESCE(Password, '')));
    END FOR;
  END FOR;
  UPDATE sprUsers t SET t.ChangerId = fCurrentUserId(), t.Changed = NOW(3) WHERE t.Id = Id;
END$$

-- Scale COM ports: two rows per workstation
CREATE PROCEDURE pRegisterComPorts(MachineName VARCHAR(150))
BEGIN
  DECLARE n INT DEFAULT (SELECT COUNT(*) FROM ComPorts c WHERE c.MachineName = MachineName);
  WHILE n < 2 DO
    SET n = n + 1;
    INSERT INTO ComPorts (ComPort, BaundRate, DataBits, StopBits, Deviation, Status, CreatorId, Created, Capacity, MachineName, HandShake)
    VALUES (CONCAT('COM', n), 9600, 8, 'One', 0, 1, fCurrentUserId(), NOW(3), 0, MachineName, 0);
  END WHILE;
  SELECT c.Id, c.ComPort, c.BaundRate, c.DataBits, c.StopBits, c.Deviation, c.Status, c.CreatorId, c.Created, c.ChangerId, c.Changed,
    c.Capacity, c.MachineName, c.HandShake FROM ComPorts c WHERE c.MachineName = MachineName ORDER BY c.Id LIMIT 2;
END$$
CREATE PROCEDURE pFetchComPort(Id BIGINT)
SELECT c.Id, c.ComPort, c.BaundRate, c.DataBits, c.StopBits, c.Deviation, c.Status, c.CreatorId, c.Created, c.ChangerId, c.Changed,
  c.Capacity, c.MachineName, c.HandShake FROM ComPorts c WHERE c.Id = Id$$
CREATE PROCEDURE pUpdateComPort(Id BIGINT, ComPort VARCHAR(10), BaundRate INT, DataBits INT, StopBits VARCHAR(10), Deviation INT, Status INT,
  Capacity DECIMAL(28,2), HandShake INT)
UPDATE ComPorts c SET c.ComPort = ComPort, c.BaundRate = BaundRate, c.DataBits = DataBits, c.StopBits = StopBits, c.Deviation = Deviation,
  c.Status = COALESCE(Status, c.Status), c.Capacity = Capacity, c.HandShake = HandShake, c.ChangerId = fCurrentUserId(), c.Changed = NOW(3)
WHERE c.Id = Id$$

-- Weighing records
CREATE PROCEDURE pFetchBaseDataItem(Id BIGINT) SELECT v.* FROM sv_BaseTable v WHERE v.Id = Id$$
CREATE PROCEDURE pInsertBaseTable(INOUT Id BIGINT, TypeId INT, KindId INT, DayDate INT, TTN VARCHAR(100), RoadCompanyId BIGINT, AutoId BIGINT,
  DriverId BIGINT, FreightId BIGINT, FreightTemperature INT, FreightPriceAmount DECIMAL(28,2), CustomerId BIGINT, SenderId BIGINT, ReceiverId BIGINT,
  Brutto DECIMAL(28,2), Netto DECIMAL(28,2), Tara DECIMAL(28,2), Brutto_Doc DECIMAL(28,2), Netto_Doc DECIMAL(28,2), Tara_Doc DECIMAL(28,2),
  ContainerValue VARCHAR(350), LoadingId BIGINT, LoaderId BIGINT, UnloadingId BIGINT, Forward VARCHAR(350), PowerAgreementId BIGINT, MachineName VARCHAR(150))
BEGIN
  INSERT INTO BaseTable (TypeId, KindId, DayDate, TTN, RoadCompanyId, AutoId, DriverId, FreightId, FreightTemperature, FreightPriceAmount,
    CustomerId, SenderId, ReceiverId, Brutto, Netto, Tara, Brutto_Doc, Netto_Doc, Tara_Doc, ContainerValue, LoadingId, LoaderId, UnloadingId,
    Forward, PowerAgreementId, MachineName, Status, CreatorId, Created, BruttoCreated, TaraCreated)
  VALUES (TypeId, COALESCE(KindId, 0), COALESCE(DayDate, DATEDIFF(CURDATE(), '1900-01-01')), TTN, RoadCompanyId, AutoId, DriverId, FreightId,
    FreightTemperature, FreightPriceAmount, CustomerId, SenderId, ReceiverId, Brutto, Netto, Tara, Brutto_Doc, Netto_Doc, Tara_Doc, ContainerValue,
    LoadingId, LoaderId, UnloadingId, Forward, PowerAgreementId, COALESCE(MachineName, ''), 1, fCurrentUserId(), NOW(3),
    IF(Brutto IS NULL, NULL, NOW(3)), IF(Tara IS NULL, NULL, NOW(3)));
  SET Id = LAST_INSERT_ID();
END$$
CREATE PROCEDURE pUpdateBaseTable(Id BIGINT, TypeId INT, KindId INT, TTN VARCHAR(100), RoadCompanyId BIGINT, AutoId BIGINT, DriverId BIGINT,
  FreightId BIGINT, FreightTemperature INT, FreightPriceAmount DECIMAL(28,2), CustomerId BIGINT, SenderId BIGINT, ReceiverId BIGINT,
  Brutto DECIMAL(28,2), Netto DECIMAL(28,2), Tara DECIMAL(28,2), Brutto_Doc DECIMAL(28,2), Netto_Doc DECIMAL(28,2), Tara_Doc DECIMAL(28,2),
  ContainerValue VARCHAR(350), BruttoCreated DATETIME(3), TaraCreated DATETIME(3), LoadingId BIGINT, LoaderId BIGINT, UnloadingId BIGINT,
  Forward VARCHAR(350), PowerAgreementId BIGINT, MachineName VARCHAR(150), Tank INT, Count INT, Temperature DECIMAL(28,4), Pressure DECIMAL(28,4),
  Density DECIMAL(28,4), CntrOutgouing DECIMAL(28,2), CntrIncoming DECIMAL(28,2))
UPDATE BaseTable b SET b.TypeId = COALESCE(TypeId, b.TypeId), b.KindId = COALESCE(KindId, b.KindId), b.TTN = COALESCE(TTN, b.TTN),
  b.RoadCompanyId = COALESCE(RoadCompanyId, b.RoadCompanyId), b.AutoId = COALESCE(AutoId, b.AutoId), b.DriverId = COALESCE(DriverId, b.DriverId),
  b.FreightId = COALESCE(FreightId, b.FreightId), b.FreightTemperature = COALESCE(FreightTemperature, b.FreightTemperature),
  b.FreightPriceAmount = COALESCE(FreightPriceAmount, b.FreightPriceAmount), b.CustomerId = COALESCE(CustomerId, b.CustomerId),
  b.SenderId = COALESCE(SenderId, b.SenderId), b.ReceiverId = COALESCE(ReceiverId, b.ReceiverId), b.Brutto = COALESCE(Brutto, b.Brutto),
  b.Netto = COALESCE(Netto, b.Netto), b.Tara = COALESCE(Tara, b.Tara), b.Brutto_Doc = COALESCE(Brutto_Doc, b.Brutto_Doc),
  b.Netto_Doc = COALESCE(Netto_Doc, b.Netto_Doc), b.Tara_Doc = COALESCE(Tara_Doc, b.Tara_Doc), b.ContainerValue = COALESCE(ContainerValue, b.ContainerValue),
  b.BruttoCreated = COALESCE(BruttoCreated, b.BruttoCreated), b.TaraCreated = COALESCE(TaraCreated, b.TaraCreated),
  b.LoadingId = COALESCE(LoadingId, b.LoadingId), b.LoaderId = COALESCE(LoaderId, b.LoaderId), b.UnloadingId = COALESCE(UnloadingId, b.UnloadingId),
  b.Forward = COALESCE(Forward, b.Forward), b.PowerAgreementId = COALESCE(PowerAgreementId, b.PowerAgreementId),
  b.MachineName = COALESCE(MachineName, b.MachineName), b.Tank = COALESCE(Tank, b.Tank), b.Count = COALESCE(Count, b.Count),
  b.Temperature = COALESCE(Temperature, b.Temperature), b.Pressure = COALESCE(Pressure, b.Pressure), b.Density = COALESCE(Density, b.Density),
  b.CntrOutgouing = COALESCE(CntrOutgouing, b.CntrOutgouing), b.CntrIncoming = COALESCE(CntrIncoming, b.CntrIncoming),
  b.ChangerId = fCurrentUserId(), b.Changed = NOW(3) WHERE b.Id = Id$$
CREATE PROCEDURE pDropBaseTable(Id BIGINT, Reason TEXT)
UPDATE BaseTable b SET b.Status = 0, b.Reason = Reason, b.ChangerId = fCurrentUserId(), b.Changed = NOW(3) WHERE b.Id = Id$$
CREATE PROCEDURE pGetNextNewTTN(OUT TTN VARCHAR(32))
SELECT CAST(COALESCE(MAX(CAST(b.TTN AS UNSIGNED)), 0) + 1 AS CHAR) INTO TTN FROM BaseTable b WHERE b.TTN REGEXP '^[0-9]{1,18}$'$$
CREATE PROCEDURE pFetchDataForGNS(Mode INT, IdList TEXT)
SELECT v.* FROM sv_BaseTable v WHERE FIND_IN_SET(v.Id, REPLACE(IdList, ' ', '')) > 0 ORDER BY v.Id$$

-- Reports: one result set each
CREATE PROCEDURE pReportTTNInfo(Id BIGINT)
SELECT v.*, DATE_FORMAT(DATE_ADD('1900-01-01', INTERVAL v.DayDate DAY), '%d.%m.%Y') AS DayDateText FROM sv_BaseTable v WHERE v.Id = Id$$
CREATE PROCEDURE pReportByPass(Id BIGINT) CALL pReportTTNInfo(Id)$$
CREATE PROCEDURE pReportDataList(DateFrom INT, DateInto INT, Type INT, Kind INT, Status INT, ClientId INT, ClientName TEXT, AutoId INT, AutoNumber TEXT,
  FreightId INT, FreightName TEXT, PowerAgreementNumber TEXT, LoadingId INT, LoaderId INT, UnLoadingId INT, TimeFrom INT, TimeInto INT, UserId INT,
  RoadCompanyId INT)
SELECT v.*, DATE_FORMAT(DATE_ADD('1900-01-01', INTERVAL v.DayDate DAY), '%d.%m.%Y') AS DayDateText FROM sv_BaseTable v
WHERE (DateFrom IS NULL OR v.DayDate >= DateFrom) AND (DateInto IS NULL OR v.DayDate <= DateInto) AND (Type IS NULL OR v.TypeId = Type)
  AND (Kind IS NULL OR v.KindId = Kind) AND (Status IS NULL OR v.Status = Status)
  AND (ClientId IS NULL OR ClientId IN (v.SenderId, v.ReceiverId, v.CustomerId))
  AND (ClientName IS NULL OR CONCAT_WS('|', v.SenderName, v.ReceiverName, v.CustomerName) LIKE CONCAT('%', ClientName, '%'))
  AND (AutoId IS NULL OR v.AutoId = AutoId) AND (AutoNumber IS NULL OR v.AutoNumber LIKE CONCAT('%', AutoNumber, '%'))
  AND (FreightId IS NULL OR v.FreightId = FreightId) AND (FreightName IS NULL OR v.FreightName LIKE CONCAT('%', FreightName, '%'))
  AND (PowerAgreementNumber IS NULL OR v.PowerAgreementNumber LIKE CONCAT('%', PowerAgreementNumber, '%'))
  AND (LoadingId IS NULL OR v.LoadingId = LoadingId) AND (LoaderId IS NULL OR v.LoaderId = LoaderId) AND (UnLoadingId IS NULL OR v.UnloadingId = UnLoadingId)
  AND (TimeFrom IS NULL OR TIME_TO_SEC(v.Created) >= TimeFrom) AND (TimeInto IS NULL OR TIME_TO_SEC(v.Created) <= TimeInto)
  AND (UserId IS NULL OR v.CreatorId = UserId) AND (RoadCompanyId IS NULL OR v.RoadCompanyId = RoadCompanyId)
ORDER BY v.DayDate, v.Id$$
CREATE PROCEDURE pReportDataNotOutAuto(DayDate INT)
SELECT v.* FROM sv_BaseTable v WHERE v.Status = 1 AND v.DayDate <= COALESCE(DayDate, DATEDIFF(CURDATE(), '1900-01-01'))
  AND (COALESCE(v.Brutto, 0) = 0 OR COALESCE(v.Tara, 0) = 0) ORDER BY v.DayDate, v.Id$$
CREATE PROCEDURE pReportExportCO(DateFrom INT, DateInto INT, Mode INT)
SELECT v.* FROM sv_BaseTable v WHERE v.Status = 1 AND (DateFrom IS NULL OR v.DayDate >= DateFrom) AND (DateInto IS NULL OR v.DayDate <= DateInto)
ORDER BY v.DayDate, v.Id$$

-- Report templates registry
CREATE PROCEDURE pFetchReportItem(Id BIGINT)
SELECT r.Id, r.Name, r.ItemKind, r.Kind, r.TemplatePath, r.SheetNumber, r.DataProcName, r.Status, r.CreatorId, r.Created, r.ChangerId, r.Changed
FROM Reports r WHERE r.Id = Id$$
CREATE PROCEDURE pInsertReportItem(OUT Id BIGINT, Name VARCHAR(350), ItemKind BIGINT, Kind INT, TemplatePath VARCHAR(1000), SheetNumber INT, DataProcName VARCHAR(150))
BEGIN
  INSERT INTO Reports (Name, ItemKind, Kind, TemplatePath, SheetNumber, DataProcName, Status, CreatorId, Created)
  VALUES (Name, ItemKind, COALESCE(Kind, 0), TemplatePath, SheetNumber, DataProcName, 1, fCurrentUserId(), NOW(3));
  SET Id = LAST_INSERT_ID();
END$$
CREATE PROCEDURE pUpdateReportItem(Id BIGINT, Name VARCHAR(350), ItemKind BIGINT, Kind INT, TemplatePath VARCHAR(1000), SheetNumber INT, DataProcName VARCHAR(150))
UPDATE Reports r SET r.Name = Name, r.ItemKind = ItemKind, r.Kind = COALESCE(Kind, 0), r.TemplatePath = TemplatePath, r.SheetNumber = SheetNumber,
  r.DataProcName = DataProcName, r.ChangerId = fCurrentUserId(), r.Changed = NOW(3) WHERE r.Id = Id$$
CREATE PROCEDURE pDeleteReportItem(Id BIGINT, Status INT)
UPDATE Reports r SET r.Status = IF(Status = 0, 1, 0), r.ChangerId = fCurrentUserId(), r.Changed = NOW(3) WHERE r.Id = Id$$

-- Global parameters (by Id or by ParamCode)
CREATE PROCEDURE pFetchGlobalParam(Id BIGINT, ParamCode VARCHAR(150))
SELECT v.* FROM sv_GlobalParams v WHERE v.Id = Id OR v.ParamCode = ParamCode LIMIT 1$$
CREATE PROCEDURE pInsertGlobalParam(OUT Id BIGINT, ParamCode VARCHAR(150), ParamName VARCHAR(350), Mask VARCHAR(150), Flag INT, Code VARCHAR(150),
  Amount DECIMAL(28,2), Info TEXT)
BEGIN
  INSERT INTO GlobalParams (ParamCode, ParamName, Mask, Flag, Code, Amount, Info) VALUES (ParamCode, ParamName, Mask, COALESCE(Flag, 0), Code, Amount, Info);
  SET Id = LAST_INSERT_ID();
END$$
CREATE PROCEDURE pUpdateGlobalParam(Id BIGINT, ParamName VARCHAR(350), Mask VARCHAR(150), Flag INT, Code VARCHAR(150), Amount DECIMAL(28,2), Info TEXT)
UPDATE GlobalParams g SET g.ParamName = ParamName, g.Mask = Mask, g.Flag = COALESCE(Flag, 0), g.Code = Code, g.Amount = Amount, g.Info = Info
WHERE g.Id = Id$$
CREATE PROCEDURE pDeleteGlobalParam(Id BIGINT) DELETE g FROM GlobalParams g WHERE g.Id = Id$$

-- Freight prices; Side = 1 for the price in force on the asked day, 2, 3... for older ones
CREATE PROCEDURE pLoadFreightPrices(DayDate INT, FreightId BIGINT, ClientId BIGINT, Status INT)
SELECT p.Id, p.FreightId, p.ClientId, p.Price, p.DayDate, p.Status, p.CreatorId, p.Created, p.ChangerId, p.Changed,
  f.Code AS FreightCode, f.Name AS FreightName, c.ShortName AS ClientShortName, c.Flag AS ClientFlag,
  ROW_NUMBER() OVER (PARTITION BY p.FreightId, p.ClientId ORDER BY p.DayDate DESC, p.Id DESC) AS Side
FROM FreightPrices p JOIN sprFreights f ON f.Id = p.FreightId JOIN sprClients c ON c.Id = p.ClientId
WHERE (DayDate IS NULL OR p.DayDate <= DayDate) AND (FreightId IS NULL OR p.FreightId = FreightId)
  AND (ClientId IS NULL OR p.ClientId = ClientId) AND (Status IS NULL OR p.Status = Status)$$
CREATE PROCEDURE pFetchFreightPrice(Id BIGINT)
SELECT p.Id, p.FreightId, p.ClientId, p.Price, p.DayDate, p.Status, p.CreatorId, p.Created, p.ChangerId, p.Changed FROM FreightPrices p WHERE p.Id = Id$$
CREATE PROCEDURE pInsertFreightPrice(OUT Id BIGINT, DayDate INT, FreightId BIGINT, ClientId BIGINT, Price DECIMAL(28,2))
BEGIN
  INSERT INTO FreightPrices (DayDate, FreightId, ClientId, Price, Status, CreatorId, Created)
  VALUES (COALESCE(DayDate, DATEDIFF(CURDATE(), '1900-01-01')), FreightId, ClientId, Price, 1, fCurrentUserId(), NOW(3));
  SET Id = LAST_INSERT_ID();
END$$
CREATE PROCEDURE pUpdateFreightPrice(Id BIGINT, DayDate INT, FreightId BIGINT, ClientId BIGINT, Price DECIMAL(28,2))
UPDATE FreightPrices p SET p.DayDate = COALESCE(DayDate, p.DayDate), p.FreightId = COALESCE(FreightId, p.FreightId), p.ClientId = COALESCE(ClientId, p.ClientId),
  p.Price = Price, p.ChangerId = fCurrentUserId(), p.Changed = NOW(3) WHERE p.Id = Id$$
CREATE PROCEDURE pDeleteFreightPrice(Id BIGINT)
UPDATE FreightPrices p SET p.Status = 0, p.ChangerId = fCurrentUserId(), p.Changed = NOW(3) WHERE p.Id = Id$$
CREATE PROCEDURE pFindFreightPriceAmount(FreightId BIGINT, ClientId BIGINT, DayDate INT)
SELECT p.Id, p.FreightId, p.ClientId, p.Price, p.DayDate, p.Status, p.CreatorId, p.Created, p.ChangerId, p.Changed FROM FreightPrices p
WHERE p.FreightId = FreightId AND p.ClientId = ClientId AND p.Status = 1 AND p.DayDate <= COALESCE(DayDate, DATEDIFF(CURDATE(), '1900-01-01'))
ORDER BY p.DayDate DESC, p.Id DESC LIMIT 1$$

-- Cameras and stored images
CREATE PROCEDURE pSetupCamera(INOUT Id BIGINT, UID VARCHAR(150), Name VARCHAR(350), ScreenShotUri VARCHAR(1000), Status INT, Description VARCHAR(350))
BEGIN
  IF Id IS NULL THEN
    INSERT INTO Cameras (UID, Name, ScreenShotUri, Status, Description) VALUES (UID, Name, ScreenShotUri, COALESCE(Status, 1), Description);
    SET Id = LAST_INSERT_ID();
  ELSE
    UPDATE Cameras c SET c.UID = UID, c.Name = Name, c.ScreenShotUri = ScreenShotUri, c.Status = COALESCE(Status, c.Status), c.Description = Description
    WHERE c.Id = Id;
  END IF;
END$$
CREATE PROCEDURE pDeleteCamera(Id BIGINT, UID VARCHAR(150))
DELETE c FROM Cameras c WHERE (Id IS NULL AND UID IS NULL) OR c.Id = Id OR c.UID = UID$$
CREATE PROCEDURE pFetchCamera(Id BIGINT) SELECT v.* FROM sv_Cameras v WHERE v.Id = Id$$
CREATE PROCEDURE pDeleteCamerasValue(OwnerId BIGINT, Kind INT)
DELETE v FROM CamerasValue v WHERE v.OwnerId = OwnerId AND (Kind IS NULL OR v.Kind = Kind)$$
CREATE PROCEDURE pInsertCamerasValue(OwnerId BIGINT, Kind INT, ImageData LONGTEXT)
INSERT INTO CamerasValue (OwnerId, Kind, ImageData, Created) VALUES (OwnerId, Kind, ImageData, NOW(3))$$

-- Operation log
CREATE PROCEDURE pWriteLog(Host VARCHAR(150), UserName VARCHAR(150), UserLogin VARCHAR(150), Task VARCHAR(150), Description TEXT)
INSERT INTO LoggerData (DayDate, Host, UserName, UserLogin, Task, Created, Description)
VALUES (DATEDIFF(CURDATE(), '1900-01-01'), Host, UserName, UserLogin, Task, NOW(3), Description)$$

DELIMITER ;
