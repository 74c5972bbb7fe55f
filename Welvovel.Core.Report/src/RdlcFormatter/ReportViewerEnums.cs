/*
 * Enumerations of data kinds, content types and text directions for a report viewer.
 */
namespace Welvovel.Core.Report.RdlcFormatter {
    public enum ReportViewerDataKind {
        Item,
        Flat
    }

    public enum ReportViewerDataType {
        Text,
        Image,
        Table,
        Diagramm
    }

    public enum ReportViewerDirectionStyle {
        LTR,
        RTL
    }
}
