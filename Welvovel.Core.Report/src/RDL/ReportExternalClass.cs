/*
 * Describes one class reference for a report: the assembly it comes from, the class and instance
 * names, and whether it is static.
 */
namespace Welvovel.Core.Report.RDL {
    public class ReportExternalClass : IItem, IComponentItem {
        public ReportExternalClass(string AssemblyInfo, string ClassName, string InstanceName, bool IsStatic = false) {
            this.AssemblyInfo = AssemblyInfo;
            this.ClassName = ClassName;
            this.InstanceName = InstanceName;
            this.IsStatic = IsStatic;
        }
        #region Public Properties
        public string AssemblyInfo { get; private set; }
        public string ClassName { get; private set; }
        public string InstanceName { get; private set; }
        public bool IsStatic { get; private set; }
        #endregion

        /// <summary>
        /// generates custom code for RDL  assembly name and class name.
        /// </summary>
        /// <returns></returns>
        public string ToReport() {
            string RetValue = "";
            // Writes only the class and instance names, while ReportExternalClasses uses
            // AssemblyInfo and IsStatic to decide where and whether this entry appears.
            RetValue += $"<Class><ClassName>{this.ClassName}</ClassName><InstanceName>{this.InstanceName}</InstanceName></Class>";
            return RetValue ?? "";
        }

        public object Parse(string DataItem) {
            return new DataSets();
        }
    }
}
