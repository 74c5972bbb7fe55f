/*
 * Represents one text run, with a value, an optional label, a style and an action, and renders it
 * as a TextRun element.
 */
namespace Welvovel.Core.Report.RDL {
    public class TextValue : IItem {

        #region Public Properties
        public string Label = "";
        public string Value = "";
        public string Tooltip = "";
        public Style Style = null;
        public Action Action = null;
        #endregion

        #region Public Methods

     
        public TextValue(string label="", string value="", string toolTip="", Style style=null, Action action=null) {
            this.Label = label;
            this.Value = value;
            this.Tooltip = toolTip;
            this.Style = style;
            this.Action = action;
        }

        /// <summary>
        /// Return the TextValue Element as an RDLC Element.xmlforrdlc <TextRun>
        /// </summary>
        /// <returns>XML section</returns>
        public string ToReport() {
            string RetValue = "";
            RetValue += "<TextRun>";
            // The label is written only when it holds non-whitespace characters.
            if (this.Label.Trim().Length>0)
                RetValue += $"<Label>{this.Label}</Label>";

            // A null Value becomes an empty element, so the Value element is always present.
            RetValue += $"<Value>{(this.Value??"")}</Value>";
            // With no style, an empty Style element is written. A set Style writes its own
            // ToReport output instead, which is empty for the Style class shown.
            if (this.Style == null)
                RetValue += "<Style />";//required!
            else
                RetValue += this.Style.ToReport();
            if (this.Action != null)
                RetValue += this.Action.ToReport();
            RetValue += "</TextRun>";
            return RetValue ?? "";
        }
        #endregion

        #region Internal Methods
        #endregion

        #region Private Methods
        #endregion
    }
}
