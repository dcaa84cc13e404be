using System.Windows.Forms;

namespace Valtavia
{
    /// <summary>
    /// The net48 form of the startup settings that newer frameworks generate under this name:
    /// visual styles on and the default (GDI) text rendering.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
