/*
 * Models an RDL line item with a generated name, an optional style and an optional position, and
 * renders it as a Line element through ToReport.
 */
using System;

namespace Welvovel.Core.Report.RDL {
    public class Line : IItem, IComponentItem {
        #region Public Properties

        public string Name { get; private set; }
        public Style Style { get; private set; }
        public Position Position=null;
        #endregion

        #region Public Methods
        /// <summary>
        ///  Create a Line - <see cref="Line"/> class.
        /// </summary>
        /// <param name="style"></param>
        /// <param name="position"></param>
        public Line(Style style = null, Position position = null) {
            // GUID format N gives 32 hex digits with no hyphens, so each instance gets a distinct
            // name made of Line_ followed by those digits.
            this.Name = $"Line_{Guid.NewGuid().ToString("N")}";
            this.Style = style;
            this.Position = position;
        }

        /// <summary>
        /// Return the Line Element as an RDLC Element.xmlforrdlc <Line>
        /// </summary>
        public string ToReport() {
            string RetValue = "";
            RetValue += $"<Line Name=\"{Name}\">";
            
            // Style and Position are written only when set, and Style always comes first.
            RetValue += (this.Style == null ? "" : this.Style.ToReport());
            RetValue += (this.Position == null ? "" : this.Position.ToReport());
            RetValue += "</Line>";
            
            return RetValue ?? "";
        }

        /// <summary>
        /// Ignores DataItem and returns a bare Line with no style or position.
        /// </summary>
        public object Parse(string DataItem) {
            return new Line();
        }
        #endregion

        #region Internal Methods
        #endregion

        #region Private Methods
        #endregion
    }
}
