using System.Windows.Forms;
using Welvovel.Core.Data;

namespace Welvovel.Core.Forms.DataBrowse
{
    /// <summary>
    /// Класс хранит параметры для выбора данных
    /// </summary>
    public class DataBrowseSelectParams
    {
     
    }
}
