/*
 * Table item with no state: the constructor does nothing and ToReport returns an empty string, so
 * a Table adds nothing to the report output.
 */
namespace Welvovel.Core.Report.RDL {
    public class Table : IItem, IComponentItem {
        #region Public Properties
        #endregion

        #region Public Methods

        public Table() {

        }
        /// <summary>
        /// generates custom code for RDL.
        /// </summary>
        /// <returns></returns>
        public string ToReport() {
            return "";
        }

        public object Parse(string DataItem) {
            return new ReportParameters();
        }
        #endregion

        #region Internal Methods
        #endregion

        #region Private Methods
        #endregion
    }
}
