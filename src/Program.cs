using System;
using System.Windows.Forms;

namespace Valtavia
{
    static class Program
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
            // Main's constructor does all startup work, including the intro wait and a possible
            // exit, before the window shows.
            Application.Run(new Main());
        }
    }
}
