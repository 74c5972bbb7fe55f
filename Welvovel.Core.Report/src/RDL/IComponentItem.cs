/*
 * Contract for items that build a new instance from a data string.
 */
namespace Welvovel.Core.Report.RDL {
    public interface IComponentItem {
        object Parse(string DataItem);
    }
}
