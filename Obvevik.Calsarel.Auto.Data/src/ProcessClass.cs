/*
 * Carries one ProcessKind in a public field, which the empty constructor leaves at its default.
 */
using Welvovel.Core;
using System.Windows.Forms;
using Obvevik.Calsarel.Auto.Data;

namespace Obvevik.Calsarel.Auto.Data
{
    public class ProcessClass
    {
        public ProcessKind Kind;

       
        public ProcessClass() { }
    }
}
