/*
 * Renders a list of class references as the Classes and CodeModules sections of a report, and
 * omits each section that would be empty.
 */
using System.Collections.Generic;
using System.Linq;

namespace Welvovel.Core.Report.RDL {
    public class ReportExternalClasses : List<ReportExternalClass>, IItem, IComponentItem {
        #region Public Properties
        #endregion

        /// <summary>
        /// generates custom code for RDL
        /// </summary>
        /// <returns></returns>
        public string ToReport() {
            string RetValue = "";
            // Only non-static entries whose class name is not blank or whitespace become Class
            // elements.
            List<ReportExternalClass> nonstatic = this.Where(x => x.IsStatic == false && x.ClassName.Trim() != "").ToList();
            if (nonstatic != null && nonstatic.Count > 0) {
                RetValue += "<Classes>";
                RetValue += string.Join("", nonstatic.Select(x => x.ToReport()));
                RetValue += "</Classes>";
                
            }
            if (Count > 0) {
                List<string> CodeModule = new List<string>();
                // Collects each distinct AssemblyInfo in first-seen order, including those of
                // static entries, so two classes from one assembly yield a single CodeModule.
                this.ForEach(x => {
                    if (!CodeModule.Contains(x.AssemblyInfo)) CodeModule.Add(x.AssemblyInfo);
                });
                if (CodeModule.Count > 0) {
                    RetValue += "<CodeModules>";
                    RetValue += string.Join("", CodeModule.Select(x => $"<CodeModule>{x}</CodeModule>"));
                    RetValue += "</CodeModules>";
                }
            }
            
            return RetValue ?? "";
        }

        public object Parse(string DataItem) {
            return new DataSets();
        }
    }
}
