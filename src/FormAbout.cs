/*
 * Builds the about box in code: a top-down panel with the logo, the product name and the version,
 * placed in the base form's main panel, shown as a fixed dialog centred on its parent.
 */
using System;
using System.Windows.Forms;
using GALDELIO.Core.UI.Common.CoreResources.Forms;

namespace GALDELIO.Protomat.ATE
{
    /// <summary>
    /// The program's about box: the logo, the product name and the version.
    /// </summary>
    public class FormAbout : CProBaseForm
    {
        public FormAbout()
        {
            FlowLayoutPanel aPanel = new FlowLayoutPanel();
            aPanel.Dock = DockStyle.Fill;
            aPanel.FlowDirection = FlowDirection.TopDown;
            PictureBox aLogo = new PictureBox();
            aLogo.Image = Properties.Resources.galdelio_logo;
            aLogo.SizeMode = PictureBoxSizeMode.AutoSize;
            aPanel.Controls.Add(aLogo);
            // Application.ProductName and ProductVersion are read from the attributes of the
            // program's assembly.
            aPanel.Controls.Add(new Label() { AutoSize = true, Text = Application.ProductName });
            aPanel.Controls.Add(new Label() { AutoSize = true, Text = Application.ProductVersion });
            myBaseMainPanel.Controls.Add(aPanel);

            LocKey = "TITLE_ABOUT";
            ClientSize = new System.Drawing.Size(320, 120);
            // With the fixed client size, the fixed dialog border and no minimise or maximise box,
            // the window keeps one size.
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeIconVisible = false;
            MaximizeIconVisible = false;
            StartPosition = FormStartPosition.CenterParent;
            CloserPressed += new EventHandler<EventArgs>(onCloserPressed);
        }

        private void onCloserPressed(object sender, EventArgs e)
        {
            // This handler closes the window when the base form raises CloserPressed.
            Close();
        }
    }
}
