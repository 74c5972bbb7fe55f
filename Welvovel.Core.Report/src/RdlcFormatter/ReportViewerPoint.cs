/*
 * Holds the position and size of a freely placed report item in centimetres. It renders them as
 * the Top, Left, Width and Height elements that ReportViewerData writes for items of kind Flat.
 */
using System;
using Welvovel.Core.Report.RdlcFormatter;

namespace Welvovel.Core.Report.RdlcFormatter
{
    public class ReportViewerPoint
    {
        public Double Left = 0.0;
        public Double Top = 0.0;
        public Double Width = 0.0;
        public Double Height = 0.0;

        public ReportViewerPoint()
        {

        }
        public ReportViewerPoint(Double Left, Double Top, double Width, double Height)
        {
            this.Left = Left;
            this.Top = Top;
            this.Width = Width;
            this.Height = Height;
        }
        /// <summary>
        /// Commas from cultures with a comma decimal separator become dots, so each value is
        /// written in dot notation followed by cm.
        /// </summary>
        public String ToString()
        {
            String _XMLString = "";
            _XMLString += ("<Top>" + Top.ToString().Replace(",", ".") + "cm</Top>");
            _XMLString += ("<Left>" + Left.ToString().Replace(",", ".") + "cm</Left>");
            _XMLString += ("<Width>" + Width.ToString().Replace(",", ".") + "cm</Width>");
            _XMLString += ("<Height>" + Height.ToString().Replace(",", ".") + "cm</Height>");

            return _XMLString;
        }
    }
}
