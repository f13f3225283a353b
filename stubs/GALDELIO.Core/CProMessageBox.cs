// Stand-in for the maker's GALDELIO.Core framework: the program's message boxes.
using System;
using System.Windows.Forms;

namespace GALDELIO.Core.UI.Common.CoreResources.Forms
{
    public static class CProMessageBox
    {
        public static DialogResult ShowDialog(string theTitle, string theText, MessageBoxButtons theButtons, MessageBoxIcon theIcon)
        {
            return MessageBox.Show(theText, theTitle, theButtons, theIcon);
        }

        public static void ShowWarning(string theTitle, string theText)
        {
            ShowDialog(theTitle, theText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowError(string theTitle, string theText)
        {
            ShowDialog(theTitle, theText, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowException(Exception theException)
        {
            ShowError(theException.GetType().Name, theException.Message);
        }
    }
}
