// Stand-in for the maker's GALDELIO.Core framework: the CPro controls, each showing the translated
// text of its LocKey.
using System.Windows.Forms;
using GALDELIO.Core.Utility;

namespace GALDELIO.Core.UI.Common.CoreResources.Controls
{
    public class CProTreeView : TreeView
    {
    }

    public class CProTextBox : TextBox
    {
    }

    public class CProComboBox : ComboBox
    {
    }

    public class CProDataGridView : DataGridView
    {
    }

    public class CProLabel : Label
    {
        private string myLocKey;

        public string LocKey
        {
            get { return myLocKey; }
            set
            {
                myLocKey = value;
                TranslationController.Bind(value, aText => Text = aText);
            }
        }
    }

    public class CProGroupBox : GroupBox
    {
        private string myLocKey;

        public string LocKey
        {
            get { return myLocKey; }
            set
            {
                myLocKey = value;
                TranslationController.Bind(value, aText => Text = aText);
            }
        }
    }

    public class CProButton : Button
    {
        private string myLocKey;

        public string LocKey
        {
            get { return myLocKey; }
            set
            {
                myLocKey = value;
                TranslationController.Bind(value, aText => Text = aText);
            }
        }
    }

    public class CProDataGridViewComboBoxColumn : DataGridViewComboBoxColumn
    {
        private string myLocKey;

        public string LocKey
        {
            get { return myLocKey; }
            set
            {
                myLocKey = value;
                TranslationController.Bind(value, aText => HeaderText = aText);
            }
        }
    }

    public class CProDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
        private string myLocKey;

        public string LocKey
        {
            get { return myLocKey; }
            set
            {
                myLocKey = value;
                TranslationController.Bind(value, aText => HeaderText = aText);
            }
        }
    }

    /// <summary>
    /// A NumericUpDown that gives and takes its numbers as double.
    /// </summary>
    public class CProNumericUpDown : NumericUpDown
    {
        public new double Value
        {
            get { return (double)base.Value; }
            set { base.Value = (decimal)value; }
        }

        public new double Minimum
        {
            get { return (double)base.Minimum; }
            set { base.Minimum = (decimal)value; }
        }

        public new double Maximum
        {
            get { return (double)base.Maximum; }
            set { base.Maximum = (decimal)value; }
        }
    }
}

namespace GALDELIO.Core.UI.Common.CoreResources.Controls.Menu
{
    public class CProMenuStrip : MenuStrip
    {
    }

    public class CProToolStripMenuItem : ToolStripMenuItem
    {
        private string myLocKey;

        public string LocKey
        {
            get { return myLocKey; }
            set
            {
                myLocKey = value;
                TranslationController.Bind(value, aText => Text = aText);
            }
        }
    }
}
