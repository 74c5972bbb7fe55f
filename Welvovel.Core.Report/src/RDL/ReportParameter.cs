/*
 * Describes one report parameter and renders it as a ReportParameter element. The constructor maps
 * a .NET type name onto one of four RDL data types and defaults Hidden to true. ToReport writes
 * the name and prompt XML-escaped and the other values as given, skipping any that are null.
 */
using System;
using System.Security;

namespace Welvovel.Core.Report.RDL {
    /// <summary>
    /// Define report parameter properties.
    /// <see cref="ReportParameters"/>
    /// </summary>
    public class ReportParameter : IItem, IComponentItem {
        #region Public Properties
        /// <summary>
        /// These are read-only after construction, and only the constructor sets them.
        /// </summary>
        public string Name { get; private set; }
        public string Prompt { get; private set; }
        public string DataType { get; private set; }
        public string AllowBlank { get; private set; }
        public string Nullable { get; private set; }
        public string Hidden { get; private set; }
        #endregion

        /// <summary>
        /// Create a report parameter
        /// </summary>
        /// <param name="name"></param>
        /// <param name="prompt"></param>
        /// <param name="datatype"></param>
        /// <param name="allowBlank"></param>
        /// <param name="nullable"></param>
        /// <param name="hidden"></param>
        public ReportParameter(string name, string prompt = null, string datatype = null, string allowBlank = null, string nullable = null, string hidden = null) {
            Name = name;
            Prompt = prompt;
            // Matching is case-insensitive through ToUpper but needs the full type name:
            // System.Int32 or system.int64 gives Integer, while Int32, System.Boolean or a null
            // datatype falls to String.
            switch ((datatype?.ToUpper() ?? "")) {
                case "SYSTEM.INT16":
                case "SYSTEM.INT32":
                case "SYSTEM.INT64":
                    DataType = "Integer";
                break;
                case "SYSTEM.DATETIME":
                    DataType = "DateTime";
                    break;
                case "SYSTEM.DOUBLE":
                case "SYSTEM.DECIMAL":
                    DataType = "Float";
                    break;
                default:
                    DataType = "String";
                break;
            }
            
            AllowBlank = allowBlank;
            Nullable = nullable;
            // A parameter is hidden unless the caller passes another value, and passing an empty
            // string is what places it in the layout grid built by ReportParameters.
            Hidden = hidden??"true";
        }

        /// <summary>
        /// Custom to report sereis formatting for RDL
        /// </summary>
        /// <returns></returns>
        public string ToReport() {
            string RetValue = "";

            RetValue += $"<ReportParameter Name=\"{SecurityElement.Escape(Name)}\">";

            // DataType is always written because the constructor sets it in every case, and the
            // optional elements follow in a fixed order.
            RetValue += $"<DataType>{DataType}</DataType>";
            RetValue += (Prompt == null ? "" : $"<Prompt>{SecurityElement.Escape(Prompt)}</Prompt>");
            RetValue += (AllowBlank == null ? "" : $"<AllowBlank>{AllowBlank}</AllowBlank>");
            RetValue += (Nullable == null ? "" : $"<Nullable>{Nullable}</Nullable>");
            RetValue += (Hidden == null ? "" : $"<Hidden>{Hidden}</Hidden>");
            RetValue += "</ReportParameter>";

            return RetValue ?? "";
        }

        public object Parse(string DataItem) {
            return new ReportParameter("defaultParameter1");
        }
    }
}
