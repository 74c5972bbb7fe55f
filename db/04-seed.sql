-- Weighbridge database (MariaDB): rows the program reads, and the administrator (login admin, password admin).
USE dbo;

INSERT INTO sprUsers (Login, UserName, IsAdmin, Status, Created) VALUES ('admin', 'Администратор', 1, 1, NOW(3));
INSERT INTO ItemKinds (Code, Info) VALUES ('BASETABLE_INPUT', 'Въезд (приемка груза)'), ('BASETABLE_OUTPUT', 'Выезд (отгрузка груза)');
INSERT INTO GlobalParams (ParamCode, ParamName, Flag, Info) VALUES
  ('ClientName', 'Наименование предприятия', 0, 'Предприятие'),
  ('ClientFullName', 'Полное наименование предприятия', 0, 'Общество с ограниченной ответственностью «Предприятие»'),
  ('ClinetInfo', 'Реквизиты предприятия', 0, 'Адрес, телефон, реквизиты'),
  ('ReportAccessor', 'Печать ТТН через печатные формы (1 - да)', 0, NULL),
  ('FreightPrice', 'Цены на груз (1 - вести)', 1, NULL),
  ('UseIpCamera', 'Использовать IP-камеры (1 - да)', 1, NULL),
  ('HostWelvovelCamera', 'Адрес сервиса камер', 0, 'http://127.0.0.1:18080');

CREATE USER IF NOT EXISTS 'admin'@'%' IDENTIFIED BY 'admin';
CREATE USER IF NOT EXISTS 'admin'@'localhost' IDENTIFIED BY 'admin';
ALTER USER 'admin'@'%' IDENTIFIED BY 'admin';
ALTER USER 'admin'@'localhost' IDENTIFIED BY 'admin';
GRANT SELECT, EXECUTE ON dbo.* TO 'admin'@'%';
GRANT SELECT, EXECUTE ON dbo.* TO 'admin'@'localhost';

-- Реестр печатных форм (шаблоны в каталоге программы, Reports/<TemplatePath>); Kind: 1 XML, 2 RDL, 3 WORD, 4 EXCEL.
-- Виды XML и RDL программа не обрабатывает (ReportsAccessor.ProcessReport), поэтому их строки не активны (Status 0).
SET @input = (SELECT Id FROM ItemKinds WHERE Code = 'BASETABLE_INPUT'), @output = (SELECT Id FROM ItemKinds WHERE Code = 'BASETABLE_OUTPUT');
INSERT INTO Reports (Name, ItemKind, Kind, TemplatePath, SheetNumber, DataProcName, Status, Created) VALUES
  ('Товарно-транспортная накладная', @input, 3, 'TTN.rtf', NULL, 'dbo.pReportTTNInfo', 1, NOW(3)),
  ('Акт взвешивания (Excel)', @input, 4, 'WeightAct.xml', NULL, 'dbo.pReportTTNInfo', 1, NOW(3)),
  ('Товарно-транспортная накладная', @output, 3, 'TTN.rtf', NULL, 'dbo.pReportTTNInfo', 1, NOW(3)),
  ('Акт взвешивания (Excel)', @output, 4, 'WeightAct.xml', NULL, 'dbo.pReportTTNInfo', 1, NOW(3)),
  ('Пропуск (XML)', @input, 1, 'Pass.xml', NULL, 'dbo.pReportByPass', 0, NOW(3)),
  ('Пропуск (RDL)', @input, 2, 'Pass.rdl', NULL, 'dbo.pReportByPass', 0, NOW(3));
