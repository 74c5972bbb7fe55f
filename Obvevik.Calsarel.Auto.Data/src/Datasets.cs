using System.Data;

namespace Obvevik.Calsarel.Auto.Data
{
    // Наборы данных справочников и документов. Имена таблиц - те, под которыми их заполняет
    // SQLDataClass и к которым привязаны гриды и списки (DataMember); столбцы - те, что читает код.

    public class AutoDataset : DataSet
    {
        public AutoDataset() { DataSetName = "AutoDataset"; Tables.Add(new AutoDataTable()); }
        public AutoDataTable Auto => (AutoDataTable)Tables["Auto"];

        public class AutoDataTable : TypedTable<AutoRow>
        {
            public AutoDataTable() : base("Auto", "Id:Int64", "AutoNumber", "AutoInfo", "Status:Int32",
                "CreatorId:Int64", "Created:DateTime", "ChangerId:Int64", "Changed:DateTime",
                "Description", "DriversList", "Tara:Decimal") { }
        }
        public class AutoRow : TypedRow
        {
            internal AutoRow(DataRowBuilder builder) : base(builder) { }
            public long Id => Get<long>("Id");
        }
    }

    public class ClientDataset : DataSet
    {
        public ClientDataset() { DataSetName = "ClientDataset"; Tables.Add(new ClientDataTable()); }
        public ClientDataTable Client => (ClientDataTable)Tables["Client"];

        public class ClientDataTable : TypedTable<ClientRow>
        {
            public ClientDataTable() : base("Client", "Id:Int64", "Code", "ShortName", "FullName", "Flag:Int32",
                "Status:Int32", "Ordering:Int32", "CreatorId:Int64", "Created:DateTime", "ChangerId:Int64",
                "Changed:DateTime", "Address", "StateCode", "StateCodeExt", "PhoneNumber", "BankInfo",
                "LookupDescription") { }
        }
        public class ClientRow : TypedRow
        {
            internal ClientRow(DataRowBuilder builder) : base(builder) { }
            public long Id => Get<long>("Id");
            public int Flag => Get<int>("Flag");
            public int Status => Get<int>("Status");
        }
    }

    public class DriverLinksDataset : DataSet
    {
        public DriverLinksDataset() { DataSetName = "DriverLinksDataset"; Tables.Add(new DriverLinksDataTable()); }
        public DriverLinksDataTable DriverLinks => (DriverLinksDataTable)Tables["DriverLinks"];

        public class DriverLinksDataTable : TypedTable<DriverLinksRow>
        {
            public DriverLinksDataTable() : base("DriverLinks", "Id:Int64", "AutoId:Int64", "DriverId:Int64",
                "Status:Int32", "CreatorId:Int64", "Created:DateTime", "ChangerId:Int64", "Changed:DateTime",
                "AutoNumber", "AutoInfo", "AutoStatus:Int32", "DriverName", "DriverStatus:Int32",
                "DriverPassportDrive") { }
        }
        public class DriverLinksRow : TypedRow
        {
            internal DriverLinksRow(DataRowBuilder builder) : base(builder) { }
            public long Id => Get<long>("Id");
            public long DriverId => Get<long>("DriverId");
            public int Status => Get<int>("Status");
            public int DriverStatus => Get<int>("DriverStatus");
        }
    }

    public class RoadCompanyDataset : DataSet
    {
        public RoadCompanyDataset() { DataSetName = "RoadCompanyDataset"; Tables.Add(new RoadCompanyDataTable()); }
        public RoadCompanyDataTable RoadCompany => (RoadCompanyDataTable)Tables["RoadCompany"];

        public class RoadCompanyDataTable : TypedTable<RoadCompanyRow>
        {
            public RoadCompanyDataTable() : base("RoadCompany", "Id:Int64", "Name", "FullName", "Status:Int32",
                "CreatorId:Int64", "Created:DateTime", "ChangerId:Int64", "Changed:DateTime") { }
        }
        public class RoadCompanyRow : TypedRow
        {
            internal RoadCompanyRow(DataRowBuilder builder) : base(builder) { }
            public long Id => Get<long>("Id");
            public int Status => Get<int>("Status");
        }
    }

    public class FreightDataset : DataSet
    {
        public FreightDataset() { DataSetName = "FreightDataset"; Tables.Add(new FreightDataTable()); }
        public FreightDataTable Freight => (FreightDataTable)Tables["Freight"];

        public class FreightDataTable : TypedTable<FreightRow>
        {
            public FreightDataTable() : base("Freight", "Id:Int64", "Name", "Status:Int32", "CreatorId:Int64",
                "Created:DateTime", "ChangerId:Int64", "Changed:DateTime", "Code", "Density:Decimal",
                "Pressure:Decimal", "Tank:Int32", "MinTemperature:Int32", "MaxTemperature:Int32", "Amount:Decimal") { }
        }
        public class FreightRow : TypedRow
        {
            internal FreightRow(DataRowBuilder builder) : base(builder) { }
            public long Id => Get<long>("Id");
            public int Status => Get<int>("Status");
            public string Code => Get<string>("Code");
            public int MinTemperature => Get<int>("MinTemperature");
            public int MaxTemperature => Get<int>("MaxTemperature");
        }
    }

    public class LoadingDataset : DataSet
    {
        public LoadingDataset() { DataSetName = "LoadingDataset"; Tables.Add(new LoadingDataTable()); }
        public LoadingDataTable Loading => (LoadingDataTable)Tables["Loading"];

        public class LoadingDataTable : TypedTable<LoadingRow>
        {
            public LoadingDataTable() : base("Loading", "Id:Int64", "Name", "Status:Int32",
                "CreatorId:Int64", "Created:DateTime", "ChangerId:Int64", "Changed:DateTime") { }
        }
        public class LoadingRow : TypedRow
        {
            internal LoadingRow(DataRowBuilder builder) : base(builder) { }
            public long Id => Get<long>("Id");
            public int Status => Get<int>("Status");
        }
    }

    public class LoaderDataset : DataSet
    {
        public LoaderDataset() { DataSetName = "LoaderDataset"; Tables.Add(new LoaderDataTable()); }
        public LoaderDataTable Loader => (LoaderDataTable)Tables["Loader"];

        public class LoaderDataTable : TypedTable<LoaderRow>
        {
            public LoaderDataTable() : base("Loader", "Id:Int64", "Name", "Status:Int32",
                "CreatorId:Int64", "Created:DateTime", "ChangerId:Int64", "Changed:DateTime") { }
        }
        public class LoaderRow : TypedRow
        {
            internal LoaderRow(DataRowBuilder builder) : base(builder) { }
            public long Id => Get<long>("Id");
            public int Status => Get<int>("Status");
        }
    }

    public class UnLoadingDataset : DataSet
    {
        public UnLoadingDataset() { DataSetName = "UnLoadingDataset"; Tables.Add(new UnloadingDataTable()); }
        public UnloadingDataTable Unloading => (UnloadingDataTable)Tables["Unloading"];

        public class UnloadingDataTable : TypedTable<UnloadingRow>
        {
            public UnloadingDataTable() : base("Unloading", "Id:Int64", "Name", "Status:Int32",
                "CreatorId:Int64", "Created:DateTime", "ChangerId:Int64", "Changed:DateTime") { }
        }
        public class UnloadingRow : TypedRow
        {
            internal UnloadingRow(DataRowBuilder builder) : base(builder) { }
            public long Id => Get<long>("Id");
            public int Status => Get<int>("Status");
        }
    }

    public class PowerAgreementsDataset : DataSet
    {
        public PowerAgreementsDataset() { DataSetName = "PowerAgreementsDataset"; Tables.Add(new PowerAgreementsDataTable()); }
        public PowerAgreementsDataTable PowerAgreements => (PowerAgreementsDataTable)Tables["PowerAgreements"];

        public class PowerAgreementsDataTable : TypedTable<PowerAgreementsRow>
        {
            public PowerAgreementsDataTable() : base("PowerAgreements", "Id:Int64", "Number", "DateFrom:Int32",
                "DateInto:Int32", "Info", "Status:Int32", "CreatorId:Int64", "Created:DateTime",
                "ChangerId:Int64", "Changed:DateTime", "Description") { }
        }
        public class PowerAgreementsRow : TypedRow
        {
            internal PowerAgreementsRow(DataRowBuilder builder) : base(builder) { }
            public long Id => Get<long>("Id");
            public int Status => Get<int>("Status");
            public int DateFrom => Get<int>("DateFrom");
            public int DateInto => Get<int>("DateInto");
            public string Info => Get<string>("Info");
            public bool IsDateFromNull() { return IsNull("DateFrom"); }
            public bool IsDateIntoNull() { return IsNull("DateInto"); }
            public bool IsInfoNull() { return IsNull("Info"); }
        }
    }

    public class UsersDataset : DataSet
    {
        public UsersDataset() { DataSetName = "UsersDataset"; Tables.Add("Users"); }
        public DataTable Users => Tables["Users"];
    }

    public class ReportAccessorDataset : DataSet
    {
        public ReportAccessorDataset() { DataSetName = "ReportAccessorDataset"; Tables.Add(new sprReportsDataTable()); }
        public sprReportsDataTable sprReports => (sprReportsDataTable)Tables["sprReports"];

        public class sprReportsDataTable : TypedTable<sprReportsRow>
        {
            public sprReportsDataTable() : base("sprReports", "Id:Int64", "Name", "ItemKind:Int64", "Kind:Int32",
                "TemplatePath", "SheetNumber:Int32", "DataProcName", "Status:Int32", "CreatorId:Int64",
                "Created:DateTime", "ChangerId:Int64", "Changed:DateTime", "ItemKindCode", "ItemKindInfo") { }
        }
        public class sprReportsRow : TypedRow
        {
            internal sprReportsRow(DataRowBuilder builder) : base(builder) { }
            public long Id => Get<long>("Id");
            public int Kind => Get<int>("Kind");
            public int Status => Get<int>("Status");
            public string ItemKindCode => Get<string>("ItemKindCode");
        }
    }

    public class GlobalParamsDataset : DataSet
    {
        public GlobalParamsDataset() { DataSetName = "GlobalParamsDataset"; Tables.Add(new GlobalParamsDataTable()); }
        public GlobalParamsDataTable GlobalParams => (GlobalParamsDataTable)Tables["GlobalParams"];

        public class GlobalParamsDataTable : TypedTable<GlobalParamsRow>
        {
            public GlobalParamsDataTable() : base("GlobalParams", "Id:Int64", "ParamCode", "ParamName", "Mask",
                "Flag:Int32", "Code", "Amount:Decimal", "Info") { }
        }
        public class GlobalParamsRow : TypedRow
        {
            internal GlobalParamsRow(DataRowBuilder builder) : base(builder) { }
            public long Id => Get<long>("Id");
            public string ParamCode => Get<string>("ParamCode");
            public string Mask => Get<string>("Mask");
            public int Flag => Get<int>("Flag");
            public string Info => Get<string>("Info");
            public bool IsMaskNull() { return IsNull("Mask"); }
        }
    }

    public class FreightPriceDataset : DataSet
    {
        public FreightPriceDataset() { DataSetName = "FreightPriceDataset"; Tables.Add(new FreightPriceDataTable()); }
        public FreightPriceDataTable FreightPrice => (FreightPriceDataTable)Tables["FreightPrice"];

        public class FreightPriceDataTable : TypedTable<FreightPriceRow>
        {
            public FreightPriceDataTable() : base("FreightPrice", "Id:Int64", "FreightId:Int64", "ClientId:Int64",
                "Price:Decimal", "DayDate:Int32", "Status:Int32", "CreatorId:Int64", "Created:DateTime",
                "ChangerId:Int64", "Changed:DateTime", "ClientFlag:Int32", "ClientShortName", "FreightCode",
                "FreightName", "Side:Int32") { }
        }
        public class FreightPriceRow : TypedRow
        {
            internal FreightPriceRow(DataRowBuilder builder) : base(builder) { }
            public long Id => Get<long>("Id");
            public int Status => Get<int>("Status");
            public int ClientFlag => Get<int>("ClientFlag");
        }
    }

    public class DriversDataset : DataSet
    {
        public DriversDataset() { DataSetName = "DriversDataset"; Tables.Add(new DriversDataTable()); }
        public DriversDataTable Drivers => (DriversDataTable)Tables["Drivers"];

        public class DriversDataTable : TypedTable<DriversRow>
        {
            public DriversDataTable() : base("Drivers", "Id:Int64", "Name", "Passport", "PassportDrive",
                "Status:Int32", "CreatorId:Int64", "Created:DateTime", "ChangerId:Int64", "Changed:DateTime",
                "AutoList") { }
        }
        public class DriversRow : TypedRow
        {
            internal DriversRow(DataRowBuilder builder) : base(builder) { }
            public long Id => Get<long>("Id");
            public int Status => Get<int>("Status");
        }
    }

    public class CameraDataset : DataSet
    {
        public CameraDataset() { DataSetName = "CameraDataset"; Tables.Add(new CameraDataTable()); }
        public CameraDataTable Camera => (CameraDataTable)Tables["Camera"];

        public class CameraDataTable : TypedTable<CameraRow>
        {
            public CameraDataTable() : base("Camera", "Id:Int64", "UID", "Name", "ScreenShotUri", "Status:Int32",
                "Description") { }
        }
        public class CameraRow : TypedRow
        {
            internal CameraRow(DataRowBuilder builder) : base(builder) { }
            public long Id => Get<long>("Id");
            public int Status => Get<int>("Status");
        }
    }

    public class AutoTaraDataset : DataSet
    {
        public AutoTaraDataset() { DataSetName = "AutoTaraDataset"; Tables.Add("AutoTara"); }
        public DataTable AutoTara => Tables["AutoTara"];
    }

    public class ComPortsDataset : DataSet
    {
        public ComPortsDataset() { DataSetName = "ComPortsDataset"; Tables.Add(new TypedTable<ComPortsRow>("ComPorts")); }
        public DataTable ComPorts => Tables["ComPorts"];

        public class ComPortsRow : TypedRow
        {
            internal ComPortsRow(DataRowBuilder builder) : base(builder) { }
        }
    }

    public class BaseDataset : DataSet
    {
        public BaseDataset() { DataSetName = "BaseDataset"; Tables.Add(new BaseTableDataTable()); }
        public BaseTableDataTable BaseTable => (BaseTableDataTable)Tables["BaseTable"];

        public class BaseTableDataTable : TypedTable<BaseTableRow>
        {
            public BaseTableDataTable() : base("BaseTable", "Id:Int64", "KindId:Int32") { }
            public BaseTableRow NewBaseTableRow() { return (BaseTableRow)NewRow(); }
            public void AddBaseTableRow(BaseTableRow row) { Rows.Add(row); }
        }
        public class BaseTableRow : TypedRow
        {
            internal BaseTableRow(DataRowBuilder builder) : base(builder) { }
            public long Id { get { return Get<long>("Id"); } set { this["Id"] = value; } }
            public int KindId { get { return Get<int>("KindId"); } set { this["KindId"] = value; } }
        }
    }

    public class BaseDataDataset : DataSet
    {
        public BaseDataDataset() { DataSetName = "BaseDataDataset"; Tables.Add("BaseData"); }
        public DataTable BaseData => Tables["BaseData"];
    }

    public class ReportDataListDataset : DataSet
    {
        public ReportDataListDataset() { DataSetName = "ReportDataListDataset"; Tables.Add("ReportSource"); }
        public DataTable ReportSource => Tables["ReportSource"];
    }

    public class XmlExportGNS : DataSet
    {
        public XmlExportGNS() { DataSetName = "XmlExportGNS"; Tables.Add("FUEL"); }
        public DataTable FUEL => Tables["FUEL"];
    }
}
