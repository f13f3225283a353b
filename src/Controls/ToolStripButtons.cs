using System.Drawing;
using System.Windows.Forms;
using GALDELIO.Protomat.ATE.Core;

namespace GALDELIO.Protomat.ATE.Controls
{
    /// <summary>
    /// A tool button of the list editor: the aperture type of the line it marks up.
    /// </summary>
    public class ToolTypedToolStripButton : ToolStripButton
    {
        public ApertureType ToolType { get; set; }
    }

    /// <summary>
    /// An argument button of the list editor: what the text it marks stands for, and the colour
    /// it marks it with.
    /// </summary>
    public class ArgumentTypedToolStripButton : ToolStripButton
    {
        public enum ArgumentType
        {
            DCode,
            AArgument,
            BArgument,
            CArgument,
            DArgument,
            Text,
            Skip
        }

        public Color Color { get; set; }
        public ArgumentType Type { get; set; }
    }
}
