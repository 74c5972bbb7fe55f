using System.Windows.Forms;

namespace Obvevik.Calsarel.Auto.Data
{
    /// <summary>
    /// Запрос номера машины для поиска в списке
    /// </summary>
    public partial class FindAuto : Form
    {
        public FindAuto()
        {
            InitializeComponent();
        }

        /// <summary>Номер машины для поиска (ищется весь номер)</summary>
        public string FindAutoNumber { get { return iAutoNumber.Text.Trim(); } }
    }
}
