using System.Drawing;
using System.Resources;

namespace CameraProperty.Properties
{
    /// <summary>
    /// The images of Resources.resx, read through one ResourceManager.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager => resourceMan ??= new ResourceManager("CameraProperty.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap Start_on_Black => (Bitmap)ResourceManager.GetObject("Start_on_Black");

        internal static Bitmap Stop_on_Black => (Bitmap)ResourceManager.GetObject("Stop_on_Black");

        internal static Bitmap Setting => (Bitmap)ResourceManager.GetObject("Setting");

        internal static Bitmap Delete => (Bitmap)ResourceManager.GetObject("Delete");

        /// <summary>Shown in the preview box while no video runs.</summary>
        internal static Bitmap Title => (Bitmap)ResourceManager.GetObject("Title");
    }
}
