using Welvovel.Core.Forms;
using Welvovel.Core;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace Obvevik.Calsarel.Auto.Data
{
  partial class GNSForm
  {
    private System.ComponentModel.IContainer components = null;
  }
}
