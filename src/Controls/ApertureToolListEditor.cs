using System.Windows.Forms;

using GALDELIO.Protomat.ATE.Core;
using System.Drawing.Drawing2D;
using GALDELIO.Core.UI.Common.CoreResources.Forms;
using GALDELIO.Core.Utility;
using GALDELIO.Core.OCC.Common;
using static GALDELIO.Protomat.ATE.Core.TemplateObject;

namespace GALDELIO.Protomat.ATE.Controls
{
    /// <summary>
    /// Control used for work with the aperture/tool lists.
    /// </summary>
    public partial class ApertureToolListEditor : UserControl
    {
    }
}
