namespace Welvovel.Core.Report.RDL {
    /// <summary>
    /// Base interface for all item elements that compose the rdl/rdlc
    /// </summary>
    public interface IItem {
        string ToReport();
    }
}
