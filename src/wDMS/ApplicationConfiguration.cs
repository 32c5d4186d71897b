using System.Windows.Forms;

namespace wDMS
{
    /// <summary>
    /// What the SDK generates for .NET 6+ WinForms; written out for net48.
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
