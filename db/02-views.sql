-- Weighbridge database (MariaDB): the dbo.sv_* views the program queries (names are case-sensitive).
USE dbo;

CREATE VIEW sv_sprUsers AS SELECT u.Id, u.Login, u.UID, u.UserName, u.Status, u.CreatorId, u.Created, u.ChangerId, u.Changed, u.IsAdmin FROM sprUsers u;
CREATE VIEW sv_sprClients AS SELECT c.Id, c.Code, c.ShortName, c.FullName, c.Flag, c.Status, c.Ordering, c.CreatorId, c.Created, c.ChangerId, c.Changed,
  c.Address, c.StateCode, c.StateCodeExt, c.PhoneNumber, c.BankInfo, COALESCE(c.ShortName, c.FullName, '') AS LookupDescription FROM sprClients c;
CREATE VIEW sv_sprFreights AS SELECT f.Id, f.Name, f.Status, f.CreatorId, f.Created, f.ChangerId, f.Changed, f.Code, f.Density, f.Pressure, f.Tank,
  f.MinTemperature, f.MaxTemperature, f.Amount FROM sprFreights f;
CREATE VIEW sv_sprAuto AS SELECT a.Id, a.AutoNumber, a.AutoInfo, a.Status, a.CreatorId, a.Created, a.ChangerId, a.Changed,
  CONCAT_WS(' ', a.AutoNumber, a.AutoInfo) AS Description,
  (SELECT GROUP_CONCAT(d.Name ORDER BY d.Name SEPARATOR ', ') FROM sprDriverLinks l JOIN sprDrivers d ON d.Id = l.DriverId
    WHERE l.AutoId = a.Id AND l.Status = 1 AND d.Status = 1) AS DriversList,
  (SELECT t.Tara FROM AutoTara t WHERE t.AutoId = a.Id AND t.Status = 1 ORDER BY t.Id DESC LIMIT 1) AS Tara FROM sprAuto a;
CREATE VIEW sv_sprDrivers AS SELECT d.Id, d.Name, d.Passport, d.PassportDrive, d.Status, d.CreatorId, d.Created, d.ChangerId, d.Changed,
  (SELECT GROUP_CONCAT(a.AutoNumber ORDER BY a.AutoNumber SEPARATOR ', ') FROM sprDriverLinks l JOIN sprAuto a ON a.Id = l.AutoId
    WHERE l.DriverId = d.Id AND l.Status = 1 AND a.Status = 1) AS AutoList FROM sprDrivers d;
CREATE VIEW sv_sprDriverLinks AS SELECT l.Id, l.AutoId, l.DriverId, l.Status, l.CreatorId, l.Created, l.ChangerId, l.Changed,
  a.AutoNumber, a.AutoInfo, a.Status AS AutoStatus, d.Name AS DriverName, d.Status AS DriverStatus, d.PassportDrive AS DriverPassportDrive
  FROM sprDriverLinks l JOIN sprAuto a ON a.Id = l.AutoId JOIN sprDrivers d ON d.Id = l.DriverId;
CREATE VIEW sv_sprRoadCompany AS SELECT r.Id, r.Name, r.FullName, r.Status, r.CreatorId, r.Created, r.ChangerId, r.Changed FROM sprRoadCompany r;
CREATE VIEW sv_sprPowerAgreements AS SELECT p.Id, p.Number, p.DateFrom, p.DateInto, p.Info, p.Status, p.CreatorId, p.Created, p.ChangerId, p.Changed,
  CONCAT_WS(' ', p.Number, p.Info) AS Description FROM sprPowerAgreements p;
CREATE VIEW sv_sprLoading AS SELECT t.Id, t.Name, t.Status, t.CreatorId, t.Created, t.ChangerId, t.Changed FROM sprLoading t;
CREATE VIEW sv_sprLoader AS SELECT t.Id, t.Name, t.Status, t.CreatorId, t.Created, t.ChangerId, t.Changed FROM sprLoader t;
CREATE VIEW sv_sprUnLoading AS SELECT t.Id, t.Name, t.Status, t.CreatorId, t.Created, t.ChangerId, t.Changed FROM sprUnLoading t;
CREATE VIEW sv_ItemKinds AS SELECT k.Id, k.Code, k.Info FROM ItemKinds k;
CREATE VIEW sv_Reports AS SELECT r.Id, r.Name, r.ItemKind, r.Kind, r.TemplatePath, r.SheetNumber, r.DataProcName, r.Status, r.CreatorId, r.Created,
  r.ChangerId, r.Changed, COALESCE(k.Code, '') AS ItemKindCode, k.Info AS ItemKindInfo FROM Reports r LEFT JOIN ItemKinds k ON k.Id = r.ItemKind;
CREATE VIEW sv_GlobalParams AS SELECT g.Id, g.ParamCode, g.ParamName, g.Mask, g.Flag, g.Code, g.Amount, g.Info FROM GlobalParams g;
CREATE VIEW sv_Cameras AS SELECT c.Id, c.UID, c.Name, c.ScreenShotUri, c.Status, c.Description FROM Cameras c;
CREATE VIEW sv_CamerasValue AS SELECT v.Id, v.OwnerId, v.Kind, v.ImageData, v.Created FROM CamerasValue v;
CREATE VIEW sv_LoggerData AS SELECT g.Id, g.DayDate, g.Host, g.UserName, g.UserLogin, g.Task, g.Created, g.Description FROM LoggerData g;
CREATE VIEW sv_BaseTable AS SELECT b.Id, b.TypeId, b.KindId, b.DayDate, b.TTN, b.AutoId, b.DriverId, b.ContainerValue, b.FreightId, b.FreightTemperature,
  b.FreightPriceAmount, b.SenderId, b.ReceiverId, b.CustomerId, b.Brutto, b.Tara, b.Netto, b.Brutto_Doc, b.Tara_Doc, b.Netto_Doc,
  b.Status, b.CreatorId, b.Created, b.ChangerId, b.Changed, b.BruttoCreated, b.TaraCreated, b.Tank, b.Count, b.Temperature, b.Pressure, b.Density,
  b.CntrOutgouing, b.CntrIncoming, b.LoadingId, b.LoaderId, b.UnloadingId, b.Forward, b.RoadCompanyId, b.PowerAgreementId, a.AutoNumber, b.MachineName,
  b.Reason, a.AutoInfo, d.Name AS DriverName, d.PassportDrive AS DriverPassportDrive, f.Name AS FreightName, f.Code AS FreightCode,
  s.ShortName AS SenderName, r.ShortName AS ReceiverName, c.ShortName AS CustomerName, rc.Name AS RoadCompanyName,
  lg.Name AS LoadingName, lr.Name AS LoaderName, ul.Name AS UnloadingName, pa.Number AS PowerAgreementNumber,
  cu.UserName AS CreatorName, chu.UserName AS ChangerName
  FROM BaseTable b LEFT JOIN sprAuto a ON a.Id = b.AutoId LEFT JOIN sprDrivers d ON d.Id = b.DriverId LEFT JOIN sprFreights f ON f.Id = b.FreightId
  LEFT JOIN sprClients s ON s.Id = b.SenderId LEFT JOIN sprClients r ON r.Id = b.ReceiverId LEFT JOIN sprClients c ON c.Id = b.CustomerId
  LEFT JOIN sprRoadCompany rc ON rc.Id = b.RoadCompanyId LEFT JOIN sprLoading lg ON lg.Id = b.LoadingId LEFT JOIN sprLoader lr ON lr.Id = b.LoaderId
  LEFT JOIN sprUnLoading ul ON ul.Id = b.UnloadingId LEFT JOIN sprPowerAgreements pa ON pa.Id = b.PowerAgreementId
  LEFT JOIN sprUsers cu ON cu.Id = b.CreatorId LEFT JOIN sprUsers chu ON chu.Id = b.ChangerId;
