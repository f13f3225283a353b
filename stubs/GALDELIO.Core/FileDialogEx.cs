// Stand-in for the maker's GALDELIO.Core framework: the program's open and save file dialog.
using System.Windows.Forms;

namespace GALDELIO.Core.OCC.Common
{
    public class FileDialogEx
    {
        public bool IsOpenFileDialog { get; set; }
        public string Filter { get; set; }
        public int FilterIndex { get; set; }
        public string InitialDirectory { get; set; }
        public bool RestoreDirectory { get; set; }
        public string FileName { get; set; }

        public bool ShowDialog()
        {
            return ShowDialog(null);
        }

        /// <summary>
        /// True when a file was chosen; FileName then names it.
        /// </summary>
        public bool ShowDialog(IWin32Window theOwner)
        {
            using (FileDialog aDlg = IsOpenFileDialog ? (FileDialog)new OpenFileDialog() : new SaveFileDialog())
            {
                aDlg.Filter = Filter;
                aDlg.FilterIndex = FilterIndex;
                aDlg.InitialDirectory = InitialDirectory;
                aDlg.RestoreDirectory = RestoreDirectory;
                aDlg.FileName = FileName;
                if (aDlg.ShowDialog(theOwner) != DialogResult.OK)
                {
                    return false;
                }
                FileName = aDlg.FileName;
                return true;
            }
        }
    }
}
