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
