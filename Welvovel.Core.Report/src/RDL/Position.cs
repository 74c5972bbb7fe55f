/*
 * Holds optional layout values for a report item and writes each value that is set as its own RDL
 * child element, in a fixed order.
 */
namespace Welvovel.Core.Report.RDL {
    /// <summary>
    /// Defines an item's place
    /// </summary>
    public class Position : IItem {
        public string Left = null;
        public string Top = null;
        public string Height = null;
        public string Width = null;
        public int? ZIndex = null;
        public string CanGrow = null;
        public string KeepTogether = null;
        #region Public Methods
        public string ToReport() {
            string RetValue = "";
            // Null fields are skipped, and set values are written verbatim, so a size such as 10mm
            // must already be in RDL form and free of XML special characters.
            RetValue += (Left == null ? "" : $"<Left>{Left}</Left>");
            RetValue += (Top == null ? "" : $"<Top>{Top}</Top>");
            RetValue += (Height == null ? "" : $"<Height>{Height}</Height>");
            RetValue += (Width == null ? "" : $"<Width>{Width}</Width>");
            RetValue += (ZIndex == null ? "" : $"<ZIndex>{ZIndex.Value}</ZIndex>");
            RetValue += (CanGrow == null ? "" : $"<CanGrow>{CanGrow}</CanGrow>");
            RetValue += (KeepTogether == null ? "" : $"<KeepTogether>{KeepTogether}</KeepTogether>");
            return RetValue ?? "";
        }
        #endregion
    }
}
