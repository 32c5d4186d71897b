using System;
using System.Windows.Forms;
using SelleLin;

namespace wDMS
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // To customize application configuration such as set high DPI settings or default font,
            // see https://aka.ms/applicationconfiguration.
            ApplicationConfiguration.Initialize();
            // Blocks on the UI message loop until the main form closes; everything the sensor loop
            // does runs on this thread.
            Application.Run(new frmDMS());
        }
    }
}
