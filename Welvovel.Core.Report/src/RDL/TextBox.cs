/*
 * Models a text box item holding one or more text runs, an optional style and an optional
 * position. ToReport wraps the runs' own output in a single paragraph and appends the position,
 * producing a TextBox element.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welvovel.Core.Report.RDL {
    public class TextBox : IItem, IComponentItem {
        #region Public Properties

        #region Report Parameters
        public string Name { get; private set; }
        public Style Style { get; private set; }
        public List<TextValue> Values { get; private set; }
        public Position Position=null;
        #endregion
        #endregion

        #region Public Methods

        /// <summary>
        ///  Create a Textbox
        /// </summary>
        /// <param name="textValues"></param>
        public TextBox(List<TextValue> textValues = null, Style style = null, Position position = null) {
            // The generated name also serves as rd:DefaultName, so that element needs the rd
            // prefix declared on an enclosing element, as Report does.
            this.Name = $"TextBox_{Guid.NewGuid().ToString("N")}";
            this.Style = style;
            this.Values = new List<TextValue>();
            // The runs are added to a list the text box owns. With null or empty input, one blank
            // TextValue is added instead, so the paragraph always holds a TextRun.
            if (textValues != null && textValues.Count > 0)
                this.Values.AddRange(textValues);
            else
                this.Values.Add(new TextValue("", "","",null,null));
            this.Position = position;
        }

        /// <summary>
        /// Return the Textbox Element as an RDLC Element.xmlforrdlc <TextBox>
        /// </summary>
        public string ToReport() {
            string RetValue = "";
            RetValue += $"<TextBox Name=\"{this.Name}\">";
            RetValue += $"<rd:DefaultName>{this.Name}</rd:DefaultName>";
            RetValue += $"<Paragraphs><Paragraph><TextRuns>{string.Join("", this.Values.Select(x => x.ToReport()))}</TextRuns></Paragraph></Paragraphs>";
            if (this.Position!=null)
                RetValue += this.Position.ToReport();
            RetValue += "</TextBox>";
            
            return RetValue ?? "";
        }

        /// <summary>
        /// Ignores DataItem and returns a text box with a single blank run.
        /// </summary>
        public object Parse(string DataItem) {
            return new TextBox();
        }
        #endregion

        #region Internal Methods
        #endregion

        #region Private Methods
        #endregion
    }
}
