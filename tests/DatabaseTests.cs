using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Obvevik.Calsarel.Auto.Data;
using Welvovel.Core.Data;
using Xunit;

namespace Welvovel.Tests
{
    /// <summary>
    /// The rules of the db/ schema the jobs rest on, through SQLDataClass, SQLLookup and SQLLogger
    /// against the SQL Server stand-in, behind the licence check.
    /// </summary>
    [Collection("db")]
    public class DatabaseTests
    {
        readonly Database db;
        readonly SQLDataClass data;
        /// <summary>
        /// A per-test suffix that keeps names, logins and TTNs apart from rows that other tests and
        /// earlier runs leave in the shared database. The Journal filter relies on no other rows
        /// matching "J" + u + "-_".
        /// </summary>
        readonly string u = Guid.NewGuid().ToString("N").Substring(0, 6);
        /// <summary>
        /// Today's day value as an int. The price tests add whole days to it, for example Today -
        /// 10 for the oldest price.
        /// </summary>
        static readonly int Today = new TDate(DateTime.Today).SqlValue;

        public DatabaseTests(Database db)
        {
            this.db = db;
            // The licence check is passed before any data class is built over the connection.
            db.PassLicenseCheck();
            data = new SQLDataClass(db.ConnectionString);
        }

        [Fact]
        public void DeleteTogglesStatusAndTheStatusFilterFollows_InEveryList()
        {
            var client = new ClientsEntity(); client.ShortName.Value = "Клиент " + u; data.InsertClient(ref client);
            Toggle(client.Id, s => { client.Status.Value = s; data.DeleteClient(client); }, s => data.LoadClients(new TInt(s)));
            var freight = new FreightsEntity(); freight.Name.Value = "Груз " + u; data.InsertFreight(ref freight);
            Toggle(freight.Id, s => { freight.Status.Value = s; data.DeleteFreight(freight); }, s => data.LoadFreights(new TInt(s)));
            var auto = new AutoEntity(); auto.AutoNumber.Value = "А" + u; data.InsertAuto(ref auto);
            Toggle(auto.Id, s => { auto.Status.Value = s; data.DeleteAuto(auto); }, s => data.LoadAuto(new TInt(s)));
            var driver = new DriverEntity(); driver.Name.Value = "Водитель " + u; data.InsertDriver(ref driver);
            Toggle(driver.Id, s => { driver.Status.Value = s; data.DeleteDriver(driver); }, s => data.LoadDrivers(new TInt(s)));
            var road = new RoadCompanyEntity(); road.Name.Value = "Перевозчик " + u; data.InsertRoadCompany(ref road);
            Toggle(road.Id, s => { road.Status.Value = s; data.DeleteRoadCompany(road); }, s => data.LoadRoadCompany(new TInt(s)));
            var power = new PowerAgreementEntity(); power.Number.Value = "Д-" + u; data.InsertPowerAgreement(ref power);
            Toggle(power.Id, s => { power.Status.Value = s; data.DeletePowerAgreement(power); }, s => data.LoadPowerGreements(new TInt(s)));
            var loading = new LoadingEntity(); loading.Name.Value = "Склад " + u; data.InsertLoading(ref loading);
            Toggle(loading.Id, s => { loading.Status.Value = s; data.DeleteLoading(loading); }, s => data.LoadLoading(new TInt(s)));
            var loader = new LoaderEntity(); loader.Name.Value = "Грузчик " + u; data.InsertLoader(ref loader);
            Toggle(loader.Id, s => { loader.Status.Value = s; data.DeleteLoader(loader); }, s => data.LoadLoader(new TInt(s)));
            var unloading = new UnLoadingEntity(); unloading.Name.Value = "Площадка " + u; data.InsertUnLoading(ref unloading);
            Toggle(unloading.Id, s => { unloading.Status.Value = s; data.DeleteUnLoading(unloading); }, s => data.LoadUnLoading(new TInt(s)));
            var report = new ReportsEntity(); report.Name.Value = "Форма " + u; report.Kind.Value = 3; data.InsertReportAccessorItem(ref report);
            Toggle(report.Id, s => { report.Status.Value = s; data.DeleteReportAccessorItem(report); }, s => data.LoadReports(new TInt(s)));
            var user = NewUser("d" + u, "x");
            Toggle(user.Id, s => { user.Status.Value = s; data.DeleteUser(user); }, s => data.LoadUsers(new TInt(s)));
        }

        [Fact]
        public void DriverLinkDeleteAndReAddKeepOnePairAndListsShowOnlyActiveLinks()
        {
            var auto = new AutoEntity(); auto.AutoNumber.Value = "В" + u; data.InsertAuto(ref auto);
            var driver = new DriverEntity(); driver.Name.Value = "Петров " + u; data.InsertDriver(ref driver);
            // AutoId holds an int, so the vehicle's long Id is narrowed here.
            var link = new DriverLinkEntity(); link.AutoId.Value = (int)auto.Id.Value; link.DriverId.Load(driver.Id);
            data.AddDriverLink(link);

            DataTable active = data.LoadDriverLinks(auto.Id, new TInt(1), new TInt(1)).Tables[0];
            Assert.Equal("Петров " + u, Assert.Single(active.Rows.Cast<DataRow>())["DriverName"]);
            Assert.Equal("Петров " + u, Row(data.LoadAuto(new TInt(1)), auto.Id)["DriversList"]);
            Assert.Equal("В" + u, Row(data.LoadDrivers(new TInt(1)), driver.Id)["AutoList"]);

            // The link is addressed by the Id read from the listed row. Status 1 is its current
            // status, so the call deletes it.
            link.Id.SqlValueObj = active.Rows[0]["Id"]; link.Status.Value = 1;
            data.DeleteDriverLink(link);
            Assert.Empty(data.LoadDriverLinks(auto.Id, new TInt(1), new TInt(1)).Tables[0].Rows);
            Assert.Equal(DBNull.Value, Row(data.LoadAuto(new TInt(1)), auto.Id)["DriversList"]);

            data.AddDriverLink(link);   // the same pair again: the deleted link comes back, no second row
            // Without the status arguments the list holds every link of the vehicle, deleted ones
            // too. A single row with Status 1 therefore shows the old row was restored rather than
            // a second one added.
            Assert.Equal(1, Assert.Single(data.LoadDriverLinks(auto.Id).Tables[0].Rows.Cast<DataRow>())["Status"]);

            driver.Status.Value = 1; data.DeleteDriver(driver);   // a deleted driver drops out of the card's list
            Assert.Empty(data.LoadDriverLinks(auto.Id, new TInt(1), new TInt(1)).Tables[0].Rows);
        }

        [Fact]
        public void NewUserLogsInWithItsPasswordOnly_StampsItsRows_AndPasswordChangeReplacesIt()
        {
            var user = NewUser("u" + u, "Пароль-1");
            Assert.True(user.Id.IsValue);
            // Each user is a server login, so a wrong password already fails when the connection
            // opens.
            Assert.Throws<SqlException>(() => Open(user.Login.Value, "wrong"));
            Assert.Throws<SqlException>(() => NewUser("u" + u, "other"));   // one account per login

            var asUser = new SQLDataClass(db.Connection(user.Login.Value, "Пароль-1"));
            var me = new UsersEntity(); me.Login.Load(user.Login);
            asUser.FetchUserByLogin(ref me);   // the frames' role check
            Assert.Equal(user.Id.Value, me.Id.Value);
            Assert.Equal(EnumsList.RoleType.Buhgalter, me.UserRole);

            var auto = new AutoEntity(); auto.AutoNumber.Value = "С" + u; asUser.InsertAuto(ref auto);
            // The insert ran as the new user and the update as admin, so CreatorId and ChangerId
            // show which connection wrote each step.
            auto.AutoInfo.Value = "МАЗ"; data.UpdateAuto(auto);
            data.FetchAuto(ref auto);
            Assert.Equal(user.Id.Value, auto.CreatorId.Value);
            Assert.Equal(UserId("admin"), auto.ChangerId.Value);

            user.Password.Value = "Новый-2"; data.SetUserPassword(user);
            Assert.Throws<SqlException>(() => Open(user.Login.Value, "Пароль-1"));
            Open(user.Login.Value, "Новый-2");
        }

        [Fact]
        public void WeighingRecord_InsertReturnsId_UpdateChangesOnlyWhatEachCallShapeSends_DropKeepsReason()
        {
            var rec = new BaseDataEntity();
            rec.KindId.Value = 1; rec.TypeId.Value = 1; rec.TTN.Value = "U" + u;
            rec.Brutto.Value = 30000m; rec.Tara.Value = 10000m; rec.Netto.Value = 20000m; rec.Forward.Value = "Экспедитор";
            data.InsertDataFreight(ref rec);
            Assert.True(rec.Id.IsValue);
            var saved = Fetch(rec.Id);
            Assert.Equal(1, saved.Status.Value);
            Assert.Equal(Today, saved.DayDate.SqlValue);
            Assert.Equal(UserId("admin"), saved.CreatorId.Value);
            Assert.Equal(Environment.MachineName, saved.MachineName.Value);

            saved.Brutto.Value = 31000m; saved.Netto.Value = 21000m; saved.TTN.Value = "V" + u;
            data.UpdateDataFreight(saved);                       // the record card
            // Sets KindId to 0 and leaves the card's values alone.
            data.ChangeTypeBaseTableItem(rec.Id, new TInt(0));   // Id and KindId only
            var gns = new BaseDataEntity(); gns.Id.Load(rec.Id);
            gns.Tank.Value = 3; gns.Density.Value = 0.55m; data.UpdateGNSDataFreight(gns);   // GNS readings only

            var after = Fetch(rec.Id);
            // Each of the three calls leaves the others' columns as they were. That gives the card
            // values, KindId 0 from the type change, TypeId still 1, Tank 3 and Density 0.55 from
            // the GNS update, and Status 1.
            Assert.Equal(new object[] { 31000m, 10000m, 21000m, "V" + u, "Экспедитор", 0, 1, Today, 3, 0.55m, 1 },
                new object[] { after.Brutto.Value, after.Tara.Value, after.Netto.Value, after.TTN.Value, after.Forward.Value,
                    after.KindId.Value, after.TypeId.Value, after.DayDate.SqlValue, after.Tank.Value, after.Density.Value, after.Status.Value });
            Assert.Equal(saved.CreatorId.Value, after.CreatorId.Value);

            data.DropBaseTableItem(rec.Id, new TString("Ошибка взвешивания"));
            // FetchFullDataBaseTable still returns the dropped record, with Status 0 and the
            // reason.
            DataRow dropped = data.FetchFullDataBaseTable(rec).Tables["BASE"].Rows[0];
            Assert.Equal(0, dropped["Status"]);
            Assert.Equal("Ошибка взвешивания", dropped["Reason"]);
        }

        [Fact]
        public void JournalFiltersSelectByEveryTerm()
        {
            var auto = new AutoEntity(); auto.AutoNumber.Value = "ЕК" + u + "77"; data.InsertAuto(ref auto);
            var driver = new DriverEntity(); driver.Name.Value = "Сидоров " + u + " Иван"; data.InsertDriver(ref driver);
            var sender = new ClientsEntity(); sender.ShortName.Value = "Отправитель " + u; data.InsertClient(ref sender);
            var receiver = new ClientsEntity(); receiver.ShortName.Value = "Получатель " + u; data.InsertClient(ref receiver);
            var freight = new FreightsEntity(); freight.Name.Value = "Щебень " + u; data.InsertFreight(ref freight);
            // Three records are made. r[0] and r[2] share today's date, TypeId 1, KindId 1 and all
            // links, while r[1] is yesterday's, with TypeId 2, KindId 0 and no links. r[2] is then
            // dropped, so each filter below picks a known subset.
            long[] r = new long[3];
            for (int i = 0; i < 3; i++)
            {
                var rec = new BaseDataEntity();
                rec.TTN.Value = "J" + u + "-" + i;
                rec.TypeId.Value = i == 1 ? 2 : 1; rec.KindId.Value = i == 1 ? 0 : 1;
                rec.DayDate.Value = DateTime.Today.AddDays(i == 1 ? -1 : 0);
                if (i != 1) { rec.AutoId.Load(auto.Id); rec.DriverId.Load(driver.Id); rec.SenderId.Load(sender.Id); rec.ReceiverId.Load(receiver.Id); rec.FreightId.Load(freight.Id); }
                data.InsertDataFreight(ref rec);
                r[i] = rec.Id.Value;
            }
            data.DropBaseTableItem(new TRowId(r[2]));

            // With no other term set the journal also returns yesterday's and dropped records, so
            // no date or status is filtered by default.
            Assert.Equal(r, Journal(t => { }));
            Assert.Equal(new[] { r[1] }, Journal(t => t.TTN.Value = "J" + u + "-1"));
            Assert.Equal(new[] { r[1] }, Journal(t => t.DayDate.Value = DateTime.Today.AddDays(-1)));
            Assert.Equal(new[] { r[1] }, Journal(t => t.TypeId.Value = 2));
            Assert.Equal(new[] { r[1] }, Journal(t => t.KindId.Value = 0));
            Assert.Equal(new[] { r[0], r[1] }, Journal(t => t.Status.Value = 1));
            Assert.Equal(new[] { r[2] }, Journal(t => t.Status.Value = 0));
            Assert.Equal(new[] { r[0], r[2] }, Journal(t => t.SenderId.Load(sender.Id)));
            Assert.Equal(new[] { r[0], r[2] }, Journal(t => t.ReceiverId.Load(receiver.Id)));
            Assert.Equal(new[] { r[0], r[2] }, Journal(t => t.FreightId.Load(freight.Id)));
            Assert.Equal(new[] { r[0], r[2] }, Journal(t => t.AutoNumber.Value = "К" + u));          // part of the number
            // The driver term matches inside the name "Сидоров u Иван", and Status 1 then leaves
            // out the dropped r[2].
            Assert.Equal(new[] { r[0] }, Journal(t => { t.DriverName.Value = u + " Ив"; t.Status.Value = 1; }));
        }

        [Fact]
        public void TareHistory_NewTareReplacesTheCurrentOneOfThatVehicleOnly()
        {
            var a = new AutoEntity(); a.AutoNumber.Value = "Т" + u; data.InsertAuto(ref a);
            var b = new AutoEntity(); b.AutoNumber.Value = "Х" + u; data.InsertAuto(ref b);
            var none = Tara(a.Id);
            Assert.False(none.Id.IsValue);   // no tare yet: the entity stays as it was

            SetTara(b.Id, 7000m);
            SetTara(a.Id, 8000m);
            SetTara(a.Id, 8500m);

            var current = Tara(a.Id);
            Assert.Equal(8500m, current.Tara.Value);
            Assert.Equal(1, current.Status.Value);
            Assert.Equal(a.Id.Value, current.AutoId.Value);
            Assert.Equal(8500m, Row(data.LoadAuto(new TInt(1)), a.Id)["Tara"]);
            Assert.Equal(7000m, Tara(b.Id).Tara.Value);
            Assert.Equal(new object[] { 0, 1 }, Query("SELECT Status FROM dbo.AutoTara WHERE AutoId = " + a.Id.Value + " ORDER BY Id")
                .Rows.Cast<DataRow>().Select(x => x[0]).ToArray());   // the old tare stays as history
        }

        [Fact]
        public void NextTtnFollowsTheHighestNumericTtnAndIsNotConsumedByAsking()
        {
            string next = data.GetNextTTNCode().Value;
            Assert.Equal(next, data.GetNextTTNCode().Value);
            var rec = new BaseDataEntity(); rec.TTN.Value = next; data.InsertDataFreight(ref rec);
            var other = new BaseDataEntity(); other.TTN.Value = "ТТН-" + u; data.InsertDataFreight(ref other);
            // Only the numeric TTN counts. If next was "1001", then after inserting it and a text
            // TTN the next is "1002".
            Assert.Equal((long.Parse(next) + 1).ToString(), data.GetNextTTNCode().Value);
        }

        [Fact]
        public void PriceInForceOnADayIsTheLatestActiveOneNotAfterIt()
        {
            var freight = new FreightsEntity(); freight.Name.Value = "Песок " + u; data.InsertFreight(ref freight);
            var client = new ClientsEntity(); client.ShortName.Value = "Покупатель " + u; client.Flag.Value = 2; data.InsertClient(ref client);
            var prices = new Dictionary<int, FreightPriceEntity>();
            // Prices are set for ten days ago, today and five days ahead. Days before the first
            // have no price, and each later day takes the latest price not after it: day -1 gives
            // 100, day 10 gives 300.
            foreach (var p in new[] { Tuple.Create(-10, 100m), Tuple.Create(0, 200m), Tuple.Create(5, 300m) })
            {
                var price = new FreightPriceEntity();
                price.FreightId.Load(freight.Id); price.ClientId.Load(client.Id);
                price.DayDate.SqlValue = Today + p.Item1; price.Price.Value = p.Item2;
                data.InsertFreightPrice(ref price);
                prices[p.Item1] = price;
            }
            Assert.Null(PriceOn(freight.Id, client.Id, -11));
            Assert.Equal(100m, PriceOn(freight.Id, client.Id, -1));
            Assert.Equal(200m, PriceOn(freight.Id, client.Id, 0));
            Assert.Equal(300m, PriceOn(freight.Id, client.Id, 10));

            // Deleting the five-day price makes today's 200 the latest again for day 10.
            data.DeleteFreightPrice(prices[5]);
            Assert.Equal(200m, PriceOn(freight.Id, client.Id, 10));

            var terms = new FreightPriceTerms(); terms.FreightId.Load(freight.Id); terms.DayDate.SqlValue = Today; terms.Status.Value = 1;
            // Sorted by Side so the order does not depend on the query. With Status 1 the deleted
            // 300 is not listed.
            var rows = data.LoadFreightPrice(terms).Tables[0].Rows.Cast<DataRow>().OrderBy(x => Convert.ToInt32(x["Side"])).ToList();
            Assert.Equal(new object[] { 200m, 100m }, rows.Select(x => x["Price"]).ToArray());   // Side 1 = the price in force
            Assert.Equal("Покупатель " + u, rows[0]["ClientShortName"]);
        }

        [Fact]
        public void ComPortsAreExactlyTwoPerMachineAndKeepTheirSettings()
        {
            string machine = "ВЕСЫ-" + u;
            var ports = data.RegisterComPorts(machine);
            // Registering again returns the same port rows, not new ones.
            Assert.Equal(ports.Select(p => p.Id.Value), data.RegisterComPorts(machine).Select(p => p.Id.Value));
            Assert.Equal(machine, ports[0].MachineName.Value);

            ports[1].BaundRate.Value = 19200; ports[1].Capacity.Value = 60000m;
            data.SetPlatformData(ports[1]);
            var again = new ComPortsEntity(); again.Id.Load(ports[1].Id);
            data.LoadPlatformData(ref again);
            Assert.Equal(19200, again.BaundRate.Value);
            Assert.Equal(60000m, again.Capacity.Value);
            // Settings belong to one port: port 0 did not take the baud rate set on port 1.
            Assert.NotEqual(19200, data.RegisterComPorts(machine)[0].BaundRate.Value);
        }

        [Fact]
        public void EveryLoggedWriteIsReadBackInTheLoginsEventHistory()
        {
            var user = NewUser("l" + u, "Журнал");
            string cs = db.Connection(user.Login.Value, "Журнал");
            var road = new RoadCompanyEntity(); road.Name.Value = "Перевозчик «" + u + "»";
            new SQLDataClass(cs).InsertRoadCompany(ref road);

            // The history is read through the user's own connection. The admin connection below
            // does not see this entry, so the history is per login.
            DataTable history = new SQLLogger(cs).LoadEventsHistory(new TDate(DateTime.Today), new TDate(DateTime.Today)).Tables["Table"];
            DataRow row = Assert.Single(history.Rows.Cast<DataRow>());
            Assert.Equal("Справочник:Вставка нового перевозчика", row["Task"]);
            // The date comes back as dd.MM.yyyy text, not as a date value.
            Assert.Equal(DateTime.Today.ToString("dd.MM.yyyy"), row["Дата"]);
            // The description holds the executed call with its values written in and the name
            // quoted.
            Assert.Contains("EXEC dbo.pInsertRoadCompany @Id = " + road.Id.Value + ", @Name = 'Перевозчик «" + u + "»'", (string)row["Description"]);
            // A range of today to today returns today's entry, so the end day is included.
            // Yesterday's range stays empty.
            Assert.Empty(new SQLLogger(cs).LoadEventsHistory(new TDate(DateTime.Today.AddDays(-1)), new TDate(DateTime.Today.AddDays(-1))).Tables["Table"].Rows);
            Assert.DoesNotContain(new SQLLogger(db.ConnectionString).LoadEventsHistory(new TDate(DateTime.Today), new TDate(DateTime.Today))
                .Tables["Table"].Rows.Cast<DataRow>(), x => (string)x["Description"] == (string)row["Description"]);
        }

        [Fact]
        public void RussianTextRoundTripsAndTheClientFlagSelectsByBit()
        {
            string bank = string.Join("; ", Enumerable.Repeat("р/с 40702810 в ПАО «Банк»", 300));   // beyond 8000 bytes
            var client = new ClientsEntity();
            client.ShortName.Value = "ООО «Ёлка» " + u; client.FullName.Value = "Общество с ограниченной ответственностью «Ёлка»";
            client.Address.Value = "г. Москва, ул. Щорса, д. 1"; client.BankInfo.Value = bank; client.Flag.Value = 2;
            data.InsertClient(ref client);
            var read = new ClientsEntity(); read.Id.Load(client.Id);
            data.FetchClient(ref read);
            Assert.Equal(new[] { client.ShortName.Value, client.FullName.Value, client.Address.Value, bank },
                new[] { read.ShortName.Value, read.FullName.Value, read.Address.Value, read.BankInfo.Value });

            using (var lookup = new SQLLookup(db.ConnectionString))
            {
                // Selection is by bit: Flag 2 shares a bit with 6 (2 & 6 = 2) but none with 1 (2 &
                // 1 = 0).
                Assert.Equal(client.ShortName.Value, Row(lookup.LoadClients(new TInt(1), new TFlag(6)), client.Id)["LookupDescription"]);
                Assert.Null(Row(lookup.LoadClients(new TInt(1), new TFlag(1)), client.Id));
            }
        }

        UsersEntity NewUser(string login, string password)
        {
            var user = new UsersEntity();
            user.Login.Value = login; user.Password.Value = password; user.UserName.Value = "Пользователь " + u; user.IsAdmin.Value = 2;
            data.InsertUser(ref user);
            return user;
        }

        void Open(string login, string password)
        {
            // Pooling is off so each Open logs in anew. Otherwise a pooled connection opened
            // before the password change could be reused under the old password.
            using (var connection = new SqlConnection(db.Connection(login, password) + ";Pooling=false"))
                connection.Open();
        }

        long UserId(string login)
        {
            var user = new UsersEntity(); user.Login.Value = login;
            data.FetchUserByLogin(ref user);
            return user.Id.Value;
        }

        BaseDataEntity Fetch(TRowId id)
        {
            var entity = new BaseDataEntity(); entity.Id.Load(id);
            data.FetchBaseTableDataItem(ref entity);
            return entity;
        }

        long[] Journal(Action<BaseDatasetTerms> set)
        {
            // The TTN term works as a LIKE pattern, where "_" matches one character. This finds
            // the three records "-0" to "-2" and nothing else, unless a term overrides it.
            var terms = new BaseDatasetTerms(); terms.TTN.Value = "J" + u + "-_";
            set(terms);
            return data.GetMainGridData(terms).Tables[0].Rows.Cast<DataRow>().Select(x => (long)x["Id"]).OrderBy(x => x).ToArray();
        }

        AutoTaraEntity Tara(TRowId autoId)
        {
            var tara = new AutoTaraEntity(); tara.AutoId.Load(autoId);
            data.FetchAutoTara(ref tara);
            return tara;
        }

        void SetTara(TRowId autoId, decimal value)
        {
            var tara = new AutoTaraEntity(); tara.Id.Load(autoId); tara.Tara.Value = value;   // as AutoFrame: the vehicle's Id in AutoTara.Id
            data.SetAutoTara(tara);
        }

        decimal? PriceOn(TRowId freightId, TRowId clientId, int day)
        {
            var price = new FreightPriceEntity();
            price.FreightId.Load(freightId); price.ClientId.Load(clientId); price.DayDate.SqlValue = Today + day;
            data.FindFreightPriceAmount(ref price);
            // An unset Price means no price is in force on that day.
            return price.Price.IsValue ? price.Price.Value : (decimal?)null;
        }

        DataTable Query(string sql)
        {
            var table = new DataTable();
            using (var adapter = new SqlDataAdapter(sql, db.ConnectionString)) adapter.Fill(table);
            return table;
        }

        static DataRow Row(DataSet set, TRowId id)
        {
            // Null when the row is not listed; Toggle and the flag test compare against that.
            return set.Tables[0].Rows.Cast<DataRow>().FirstOrDefault(x => Convert.ToInt64(x["Id"]) == id.Value);
        }

        static void Toggle(TRowId id, Action<int> delete, Func<int, DataSet> load)
        {
            Assert.True(id.IsValue);
            foreach (int status in new[] { 1, 0 })   // the row's current Status goes in: 1 deletes, 0 restores
            {
                delete(status);
                // load(0) lists deleted rows and load(1) active ones, so the row must show in
                // exactly one of them.
                Assert.Equal(status == 1, Row(load(0), id) != null);
                Assert.Equal(status == 0, Row(load(1), id) != null);
            }
        }
    }
}
