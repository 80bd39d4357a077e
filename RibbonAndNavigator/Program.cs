using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace RibbonAndNavigator
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any form or control is created, otherwise Windows Forms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            
            // Create the main form for the application
            Application.Run(new Form1());
        }
    }
}
