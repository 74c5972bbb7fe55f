using System.Collections;
using System.Resources;
using Welvovel.Core.Interfaces;

namespace Welvovel.Shell
{
    /// <summary>
    /// ресурсы оболочки из файла .resx в текущем каталоге
    /// </summary>
    public class ShellResources : IShellResource
    {
        private Hashtable resources = new Hashtable();

        /// <summary>
        /// словарь оболочки
        /// </summary>
        public IShellResource ProperiesAdditional { get { return this; } }

        /// <summary>
        /// конструктор, исключение если файл не прочитан
        /// </summary>
        public ShellResources(string fileName)
        {
            using (ResXResourceReader reader = new ResXResourceReader(fileName))
                foreach (DictionaryEntry entry in reader)
                    resources[entry.Key] = entry.Value;
        }

        public Hashtable ResourceList() { return resources; }
    }
}
