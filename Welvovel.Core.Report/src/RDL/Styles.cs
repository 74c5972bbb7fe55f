/*
 * Style types whose Parse returns a new instance, where Style renders as an empty string, so an
 * item holding a Style adds nothing for it.
 */
namespace Welvovel.Core.Report.RDL {
    public class Styles : IComponentItem {
        public object Parse(string DataItem) {
            return new Styles();
        }        
    }
    public class Style : IItem, IComponentItem {
        
        public string ToReport() {
            string RetValue = "";

            return RetValue ?? "";
        }

        public object Parse(string DataItem) {
            return new Style();
        }
    }
}
