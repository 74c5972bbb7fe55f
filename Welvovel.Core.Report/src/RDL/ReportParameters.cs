/*
 * Renders a list of report parameters as a ReportParameters section, followed by a layout grid for
 * the parameters whose Hidden value is empty. An empty list yields an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welvovel.Core.Report.RDL {
    /// <summary>
    /// contains all report parameters that can be passed to an RDL
    /// </summary>
    public class ReportParameters : List<ReportParameter>, IItem, IComponentItem {
        
        /// <summary>
        /// Custom to report series formatting for RDL
        /// </summary>
        /// <returns></returns>
        public string ToReport() {
            string RetValue = "";


            if (this.Count > 0) {
                RetValue += "<ReportParameters>";
                RetValue += string.Join("", this.Select(x => x.ToReport()));
                RetValue += "</ReportParameters>";
                // Hidden is never null after the ReportParameter constructor, so this picks the
                // parameters that were built with hidden set to an empty string.
                List<ReportParameter> p = this.Where(x => (x.Hidden?.ToUpper() ?? "") == "".ToUpper()).ToList();
                if (p != null && p.Count > 0) {
                    int colCurrentIndex = 0;
                    RetValue += "<ReportParametersLayout><GridLayoutDefinition>";
                    // The grid has one column per selected parameter and two rows, so three
                    // parameters with two of them visible give two columns, with cells at columns
                    // 0 and 1 of row 0.
                    RetValue += $"<NumberOfColumns>{p.Count}</NumberOfColumns><NumberOfRows>2</NumberOfRows>";
                    RetValue += "<CellDefinitions>";
                    p.ForEach(x => RetValue += $"<CellDefinition><ColumnIndex>{colCurrentIndex++}</ColumnIndex><RowIndex>0</RowIndex><ParameterName>{x.Name}</ParameterName></CellDefinition>");
                    RetValue += "</CellDefinitions>";
                    RetValue += "</GridLayoutDefinition></ReportParametersLayout>";
                }
            }
            return RetValue;
        }

        public object Parse(string DataItem) {
            return new ReportParameters();
        }
    }
}
