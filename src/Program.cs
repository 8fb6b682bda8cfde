using System;
using System.Windows.Forms;

namespace BECompetitions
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
           Application.SetCompatibleTextRenderingDefault(false);
           // BECompetitionsManager owns the main form, and its mainForm is the window whose
           // closing ends the message loop.
           Application.Run(new BECompetitionsManager(new BECompsMainForm()).mainForm);
        }
    }
}
