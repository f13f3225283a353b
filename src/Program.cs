/*
 * Starts the Windows Forms application: it turns on visual styles, builds the main form, attaches
 * a UIController to the form's events, then runs the message loop.
 */
using System;
using System.Windows.Forms;


namespace GALDELIO.Protomat.ATE
{
    internal static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FormMain mainForm = new FormMain();
            UIController controller = new UIController(mainForm);
            Application.Run(mainForm);
        }
    }
}
