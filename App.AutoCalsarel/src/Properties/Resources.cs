using System.Drawing;
using System.Resources;

namespace App.AutoCalsarel.Properties
{
    /// <summary>
    /// Картинки приложения из Properties/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager manager
            = new ResourceManager("App.AutoCalsarel.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap add22 => (Bitmap)manager.GetObject("add22");
    }
}
