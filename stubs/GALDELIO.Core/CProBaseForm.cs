// Stand-in for the maker's GALDELIO.Core framework: the base window of the program's forms.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using GALDELIO.Core.Utility;

namespace GALDELIO.Core.UI.Common.CoreResources.Forms
{
    /// <summary>
    /// A form whose content sits in myBaseMainPanel. Its own closer (title bar, Alt+F4) raises
    /// CloserPressed instead of closing; only a Close() that the program calls closes it.
    /// </summary>
    public class CProBaseForm : Form
    {
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_CLOSE = 0xF060;
        private const int WM_CLOSE = 0x0010;

        protected Panel myBaseMainPanel;
        private string myLocKey;
        private bool myIsClosing = false;

        public event EventHandler<EventArgs> CloserPressed;

        public CProBaseForm()
        {
            myBaseMainPanel = new Panel();
            myBaseMainPanel.Dock = DockStyle.Fill;
            Controls.Add(myBaseMainPanel);
        }

        /// <summary>
        /// The translation key of the window title.
        /// </summary>
        public string LocKey
        {
            get { return myLocKey; }
            set
            {
                myLocKey = value;
                TranslationController.Bind(value, aText => Text = aText);
            }
        }

        public bool MinimizeIconVisible
        {
            get { return MinimizeBox; }
            set { MinimizeBox = value; }
        }

        public bool MaximizeIconVisible
        {
            get { return MaximizeBox; }
            set { MaximizeBox = value; }
        }

        /// <summary>
        /// Closes the window; the only way that it closes.
        /// </summary>
        public new void Close()
        {
            myIsClosing = true;
            base.Close();
            myIsClosing = false;
        }

        /// <summary>
        /// Validates the focused control and the controls that hold it, innermost first, as
        /// Windows does and Mono's ContainerControl.Validate does not. A table commits the cell in
        /// edit there, as Windows' table does on Validating. False where a Validating handler
        /// cancels.
        /// </summary>
        public new bool Validate()
        {
            Control aControl = ActiveControl;
            while (aControl is ContainerControl && ((ContainerControl)aControl).ActiveControl != null)
            {
                aControl = ((ContainerControl)aControl).ActiveControl;
            }
            for (; aControl != null && aControl != this; aControl = aControl.Parent)
            {
                if (aControl.CausesValidation)
                {
                    if (aControl is DataGridView)
                    {
                        ((DataGridView)aControl).EndEdit();
                    }
                    CancelEventArgs aArgs = new CancelEventArgs();
                    raise(aControl, "OnValidating", aArgs);
                    if (aArgs.Cancel)
                    {
                        return false;
                    }
                    raise(aControl, "OnValidated", EventArgs.Empty);
                }
            }
            return true;
        }

        private static void raise(Control theControl, string theMethod, EventArgs theArgs)
        {
            typeof(Control).GetMethod(theMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(theControl, new object[] { theArgs });
        }

        protected override void OnLayout(LayoutEventArgs theArgs)
        {
            base.OnLayout(theArgs);
            // Mono leaves a docked panel at its own size in a form that sizes itself (AutoSize).
            myBaseMainPanel.Bounds = DisplayRectangle;
        }

        protected override bool ProcessCmdKey(ref Message theMsg, Keys theKeyData)
        {
            if (theKeyData == (Keys.Alt | Keys.F4))
            {
                raiseCloserPressed();
                return true;
            }
            return base.ProcessCmdKey(ref theMsg, theKeyData);
        }

        protected override void WndProc(ref Message theMsg)
        {
            // The window's own closer arrives as the system command SC_CLOSE; Mono follows it with a
            // WM_CLOSE of its own, which is dropped like any WM_CLOSE that Close() did not send.
            if (theMsg.Msg == WM_SYSCOMMAND && (theMsg.WParam.ToInt64() & 0xFFF0) == SC_CLOSE)
            {
                raiseCloserPressed();
                return;
            }
            if (theMsg.Msg == WM_CLOSE && !myIsClosing)
            {
                return;
            }
            base.WndProc(ref theMsg);
        }

        private void raiseCloserPressed()
        {
            if (CloserPressed != null)
            {
                CloserPressed(this, EventArgs.Empty);
            }
        }
    }
}
