using System.Collections.Generic;
using System.Text;

namespace GALDELIO.Protomat.ATE.Core
{
    /// <summary>
    /// An aperture template: the import parameters and the format strings that describe the lines
    /// of an aperture/tool list.
    /// </summary>
    public class TemplateObject
    {
        /// <summary>
        /// The import parameters. New ones hold a value that each combo box of the main window
        /// lists.
        /// </summary>
        public class TemplateParameters
        {
            public Units ApertureUnits { get; set; }
            public Config Configuration { get; set; }
            public Units CoordUnits { get; set; }
            /// <summary>
            /// M digits, then N digits.
            /// </summary>
            public IList<int> Digits { get; set; } = new List<int>(new int[] { 2, 4 });
            public ViewMode Mode { get; set; }
            public double Scale { get; set; } = 1;
            public ViewZeros Zeros { get; set; }
            public string Comment { get; set; } = string.Empty;
            public string RequiredString { get; set; } = string.Empty;
            /// <summary>
            /// The encoding of the lists; the system's by default, as the encoding combo lists it.
            /// </summary>
            public Encoding Encoding { get; set; } = Encoding.GetEncoding(Encoding.Default.CodePage);
        }

        /// <summary>
        /// One format row: the draw and flash types and the format string of the lines it
        /// describes.
        /// </summary>
        public class TemplateApertureFormat
        {
            public ApertureType DrawType { get; set; }
            public ApertureType FlashType { get; set; }
            public string Format { get; set; }
        }

        public TemplateObject(string theName)
        {
            Name = theName;
            Parameters = new TemplateParameters();
            Formats = new List<TemplateApertureFormat>();
        }

        public string Name { get; set; }
        public TemplateParameters Parameters { get; set; }
        public IList<TemplateApertureFormat> Formats { get; set; }
    }
}
