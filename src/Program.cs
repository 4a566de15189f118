using System;
using System.Windows.Forms;

namespace DWL5000_Graphical_Display
{
    static class Program
    {
         //<summary>
         //The main entry point for the application.
         //</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false); 
            // The application lives as long as this form, so the dialog only hides itself.
            Application.Run(new CommInitialization());
        }
    }
}
