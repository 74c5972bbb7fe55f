using System.Runtime;

namespace Welvovel.Core
{
    partial class TBaseParameter
    {

    }
}
