/*
 * Builds the root Report element of an RDL document. The constructor fills a new report with a
 * fresh ID, millimetre units and empty collections. It then adds a data source named DEFAULT and
 * an entry for the running assembly. Callers add to the collections through the read-only
 * properties, and ToReport concatenates each collection's own output inside the Report element.
 */
using System;

namespace Welvovel.Core.Report.RDL {
    public class Report : IItem, IComponentItem {
        #region Public Properties

        #region Report Parameters
        public string ReportId { get; private set; }
        public string UnitType { get; private set; }
        public string AutoRefresh { get; private set; }
        public DataSources DataSources { get; private set; }
        public DataSets DataSets { get; private set; }
        public ReportParameters ReportParameters { get; private set; }
        public Images EmbeddedImages { get; private set; }
        public ReportExternalClasses ExternalClasses { get; private set; }
        #endregion
        #endregion

        #region Public Methods
        public Report() {
            // Uses the default GUID format, which is hyphenated, unlike the N format used for item
            // names.
            this.ReportId = Guid.NewGuid().ToString();
            this.UnitType = "Mm";

            this.DataSources = new DataSources();
            this.DataSets = new DataSets();
            this.EmbeddedImages = new Images();
            this.ReportParameters = new ReportParameters();
            this.ExternalClasses = new ReportExternalClasses();
            // Every new report starts with one data source named DEFAULT, passed null as its
            // second argument.
            DataSources.Add(new DataSource("DEFAULT", null));
            // This is a static entry with empty class and instance names, so ReportExternalClasses
            // emits it only as a CodeModule holding this assembly's full name and not as a Class.
            ExternalClasses.Add(new ReportExternalClass(System.Reflection.Assembly.GetExecutingAssembly().FullName, "", "",true));
        }
        /// <summary>
        ///  Return the Report Section of an RDL File
        /// </summary>
        /// <returns>XML section of the report</returns>
        public string ToReport() {
            string RetValue = "";
            // Opens the element with the report-definition namespace as the default and the
            // designer namespace under the rd prefix, which the rd:ReportID and rd:ReportUnitType
            // lines below rely on.
            RetValue += "<Report MustUnderstand=\"df\" xmlns=\"http://schemas.microsoft.com/sqlserver/reporting/2016/01/reportdefinition\" xmlns:rd=\"http://schemas.microsoft.com/SQLServer/reporting/reportdesigner\" xmlns:df=\"http://schemas.microsoft.com/sqlserver/reporting/2016/01/reportdefinition/defaultfontfamily\">";
            RetValue += $"<rd:ReportID>{this.ReportId}</rd:ReportID>";
            RetValue += $"<rd:ReportUnitType>{this.UnitType}</rd:ReportUnitType>\n";
            RetValue += $"{this.DataSources.ToReport()}\n";
            RetValue += $"{this.DataSets.ToReport()}\n";
            RetValue += $"{this.ReportParameters.ToReport()}\n";
            RetValue += $"{this.EmbeddedImages.ToReport()}\n";
            RetValue += $"{this.ExternalClasses.ToReport()}\n";
            RetValue += "</Report>";

            return RetValue ?? "";
        }

        public object Parse(string DataItem) {
            return new Report();
        }
        #endregion

        #region Internal Methods
        #endregion

        #region Private Methods
        #endregion
    }
}
