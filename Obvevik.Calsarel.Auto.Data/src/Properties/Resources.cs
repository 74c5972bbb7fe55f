using System.Drawing;
using System.Resources;

namespace Obvevik.Calsarel.Auto.Data.Properties
{
    /// <summary>
    /// Картинки модуля из Properties/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The base name has to match the embedded name of Properties/Resources.resx. If it does
        /// not, every property below throws MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager manager
            = new ResourceManager("Obvevik.Calsarel.Auto.Data.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// GetObject returns null for an unknown name, so a misspelled key yields a null Bitmap
        /// rather than an exception.
        /// </summary>
        private static Bitmap Get(string name) { return (Bitmap)manager.GetObject(name); }

        internal static Bitmap add2 => Get("add2");
        internal static Bitmap add22 => Get("add22");
        internal static Bitmap contract => Get("contract");
        internal static Bitmap delete2 => Get("delete2");
        internal static Bitmap hand_write_24 => Get("hand_write_24");
        internal static Bitmap hand_write_24_dis => Get("hand_write_24_dis");
        internal static Bitmap history_write_32 => Get("history_write_32");
        internal static Bitmap selection => Get("selection");
        internal static Bitmap selection_delete => Get("selection_delete");
        internal static Bitmap shoppingcart_24 => Get("shoppingcart_24");
        internal static Bitmap view => Get("view");
    }
}
