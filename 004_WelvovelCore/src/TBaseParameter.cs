using System.Runtime;

namespace Welvovel.Core
{
    partial class TBaseParameter
    {
        /// <summary>
        /// Setting e.Cancel vetoes the change. After-change handlers receive only the sender.
        /// </summary>
        public delegate void ChangingValueHandler(object sender, ChangingValueEventArgs e);
        public delegate void ChangedValueHandler(object sender);

    }
}
