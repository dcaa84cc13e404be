using System.Drawing;

namespace Valtavia.Properties
{
    /// <summary>
    /// The rating star images, embedded in the exe from the Resources folder.
    /// </summary>
    internal class Resources
    {
        internal static Image star_full_icon
        {
            get { return getImage("star_full_icon"); }
        }

        internal static Image star_half_full_icon
        {
            get { return getImage("star_half_full_icon"); }
        }

        internal static Image star_empty_icon
        {
            get { return getImage("star_empty_icon"); }
        }

        private static Image getImage(string name)
        {
            // GDI+ reads the stream while the image lives, so it is left open.
            return Image.FromStream(typeof(Resources).Assembly.GetManifestResourceStream("Valtavia.Properties." + name + ".png"));
        }
    }
}
