/*
 * Holds the templates of one templates file and reads and writes them as XML under an
 * ApertureTemplates root. Load and SaveAs keep the serialised text of the templates in
 * mySavedContent, and IsSaved serialises the current templates again and compares the two. A
 * change shows as unsaved only when it alters that XML. A failed read or write is caught, its
 * message is kept in ErrorMessage, and false is returned. FindMatched turns each format string of
 * a template into a whole-line regular expression and gives the indices of the list file's lines
 * that any of these expressions match.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using GALDELIO.Core.Utility;

namespace GALDELIO.Protomat.ATE.Core
{
    /// <summary>
    /// A templates file: the templates it holds, the file it was last read from or written to, and
    /// the match check of an aperture/tool list against a template's formats.
    /// </summary>
    public class Document
    {
        /// <summary>
        /// Load rejects a file whose root element has any other name, and toXml writes this name.
        /// </summary>
        private const string RootName = "ApertureTemplates";

        /// <summary>
        /// Null while the document is new, and set only after a load or save succeeds.
        /// </summary>
        private string myFileName;
        private IList<TemplateObject> myTemplates;
        /// <summary>
        /// The file's content as it was last written or read; null for a new document.
        /// </summary>
        private string mySavedContent;

        public Document()
        {
            New();
        }

        /// <summary>
        /// The message of the last failed Load, SaveAs or FindMatched. A later success does not
        /// clear it.
        /// </summary>
        public string ErrorMessage { get; private set; }

        #region Document
        /// <summary>
        /// After this, IsNew gives true and IsSaved gives false until the next successful load or
        /// save.
        /// </summary>
        public void New()
        {
            myFileName = null;
            myTemplates = new List<TemplateObject>();
            mySavedContent = null;
        }

        /// <summary>
        /// The name of the document's file, or the name of a new document.
        /// </summary>
        public string Name()
        {
            return IsNew() ? TranslationController.tr("MSG_NEW_DOCUMENT", this) : Path.GetFileName(myFileName);
        }

        public IList<TemplateObject> GetTemplates()
        {
            // The list itself is handed out, so edits made through it are edits to the document,
            // and IsSaved sees them.
            return myTemplates;
        }

        public void SetTemplates(IList<TemplateObject> theTemplates)
        {
            // A null list becomes an empty one, so toXml always gets a list to iterate.
            myTemplates = theTemplates ?? new List<TemplateObject>();
        }

        /// <summary>
        /// True while the document has no file.
        /// </summary>
        public bool IsNew()
        {
            return myFileName == null;
        }

        /// <summary>
        /// True when what the document holds is what its file was last written with or read from.
        /// </summary>
        public bool IsSaved()
        {
            // A new document never counts as saved, even when it is empty.
            return mySavedContent != null && mySavedContent == toXml(myTemplates).ToString();
        }

        public bool Load(string theFileName)
        {
            try
            {
                XDocument aDoc = XDocument.Load(theFileName);
                if (aDoc.Root.Name != RootName)
                {
                    throw new FormatException(string.Format(TranslationController.tr("MSG_NOT_A_TEMPLATES_FILE", this), theFileName));
                }
                // Each Template element goes through fromXml. If any element throws, myTemplates
                // is not assigned, so a failed load leaves the document as it was.
                myTemplates = aDoc.Root.Elements("Template").Select(fromXml).ToList();
                myFileName = theFileName;
                // The saved content is the re-serialised templates, not the file's own text, so
                // the file's formatting or attribute order cannot make IsSaved false.
                mySavedContent = toXml(myTemplates).ToString();
                return true;
            }
            catch (Exception exc)
            {
                ErrorMessage = exc.Message;
                return false;
            }
        }

        public bool Save()
        {
            // Writes to the file of the last successful load or save.
            return SaveAs(myFileName);
        }

        public bool SaveAs(string theFileName)
        {
            try
            {
                XDocument aDoc = toXml(myTemplates);
                aDoc.Save(theFileName);
                // The name and the saved content change only after the write succeeds, so a failed
                // SaveAs leaves IsNew and IsSaved as they were.
                myFileName = theFileName;
                mySavedContent = aDoc.ToString();
                return true;
            }
            catch (Exception exc)
            {
                ErrorMessage = exc.Message;
                return false;
            }
        }
        #endregion

        #region XML
        /// <summary>
        /// Writes one Template element per template: a Parameters element, then one Format element
        /// per format. A null name, comment, required string or format is written empty, and a null
        /// format list gives no Format elements. The encoding is written as its code page, and only
        /// when it is set. Digits are joined by spaces, so [2, 4] gives "2 4". Enum values are
        /// written by name, and Scale uses XML number rules, so the file does not depend on the
        /// culture.
        /// </summary>
        private static XDocument toXml(IList<TemplateObject> theTemplates)
        {
            XElement aRoot = new XElement(RootName);
            foreach (TemplateObject aTemplate in theTemplates)
            {
                TemplateObject.TemplateParameters aParams = aTemplate.Parameters;
                aRoot.Add(new XElement("Template",
                    new XAttribute("Name", aTemplate.Name ?? string.Empty),
                    new XElement("Parameters",
                        new XAttribute("ApertureUnits", aParams.ApertureUnits),
                        new XAttribute("Configuration", aParams.Configuration),
                        new XAttribute("CoordUnits", aParams.CoordUnits),
                        new XAttribute("Digits", string.Join(" ", aParams.Digits ?? new int[0])),
                        new XAttribute("Mode", aParams.Mode),
                        new XAttribute("Scale", aParams.Scale),
                        new XAttribute("Zeros", aParams.Zeros),
                        new XAttribute("Comment", aParams.Comment ?? string.Empty),
                        new XAttribute("RequiredString", aParams.RequiredString ?? string.Empty),
                        aParams.Encoding == null ? null : new XAttribute("Encoding", aParams.Encoding.CodePage)),
                    (aTemplate.Formats ?? new TemplateObject.TemplateApertureFormat[0]).Select(aFormat => new XElement("Format",
                        new XAttribute("DrawType", aFormat.DrawType),
                        new XAttribute("FlashType", aFormat.FlashType),
                        new XAttribute("Format", aFormat.Format ?? string.Empty)))));
            }
            return new XDocument(aRoot);
        }

        /// <summary>
        /// Reverses toXml. Missing Name, Comment, RequiredString or Format attributes give null. A
        /// missing Parameters element, or a missing Digits, Scale or enum attribute, throws, and
        /// Load turns that into false.
        /// </summary>
        private static TemplateObject fromXml(XElement theTemplate)
        {
            XElement aParamsElement = theTemplate.Element("Parameters");
            // A template without an Encoding attribute gets a null encoding, not the system
            // default that a new TemplateParameters holds.
            int? aCodePage = (int?)aParamsElement.Attribute("Encoding");
            TemplateObject aTemplate = new TemplateObject((string)theTemplate.Attribute("Name"));
            aTemplate.Parameters = new TemplateObject.TemplateParameters()
            {
                ApertureUnits = parseEnum<Units>(aParamsElement, "ApertureUnits"),
                Configuration = parseEnum<Config>(aParamsElement, "Configuration"),
                CoordUnits = parseEnum<Units>(aParamsElement, "CoordUnits"),
                Digits = ((string)aParamsElement.Attribute("Digits")).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToList(),
                Mode = parseEnum<ViewMode>(aParamsElement, "Mode"),
                Scale = (double)aParamsElement.Attribute("Scale"),
                Zeros = parseEnum<ViewZeros>(aParamsElement, "Zeros"),
                Comment = (string)aParamsElement.Attribute("Comment"),
                RequiredString = (string)aParamsElement.Attribute("RequiredString"),
                Encoding = aCodePage.HasValue ? Encoding.GetEncoding(aCodePage.Value) : null
            };
            aTemplate.Formats = theTemplate.Elements("Format").Select(aFormat => new TemplateObject.TemplateApertureFormat()
            {
                DrawType = parseEnum<ApertureType>(aFormat, "DrawType"),
                FlashType = parseEnum<ApertureType>(aFormat, "FlashType"),
                Format = (string)aFormat.Attribute("Format")
            }).ToList();
            return aTemplate;
        }

        /// <summary>
        /// Takes the name that toXml wrote. An unknown name throws.
        /// </summary>
        private static T parseEnum<T>(XElement theElement, string theName)
        {
            return (T)Enum.Parse(typeof(T), (string)theElement.Attribute(theName));
        }
        #endregion

        #region Match check
        /// <summary>
        /// The indices of the list file's lines that at least one of the template's formats
        /// describes. Where the file can't be read, ErrorMessage tells why and the error is thrown.
        /// </summary>
        public List<int> FindMatched(TemplateObject theTemplate, string theListFile)
        {
            List<int> aMatched = new List<int>();
            // Gives an empty result, without reading any file, when there is no template, no file
            // name or no format list.
            if (theTemplate == null || string.IsNullOrEmpty(theListFile) || theTemplate.Formats == null)
            {
                return aMatched;
            }
            // Empty formats give null and are dropped here. If none is left, the file is not read.
            List<Regex> aPatterns = theTemplate.Formats.Select(aFormat => formatToRegex(aFormat.Format)).Where(aPattern => aPattern != null).ToList();
            if (aPatterns.Count == 0)
            {
                return aMatched;
            }

            string aContent;
            try
            {
                // A null encoding, which Load gives where the file stored none, reads with the
                // system's default.
                using (StreamReader aReader = new StreamReader(theListFile, theTemplate.Parameters.Encoding ?? Encoding.Default))
                {
                    aContent = aReader.ReadToEnd();
                }
            }
            catch (Exception exc)
            {
                // The message is kept and the error is rethrown, unlike Load and SaveAs, which
                // return false.
                ErrorMessage = exc.Message;
                throw;
            }

            // The lines are numbered as the list editor numbers them.
            string[] aLines = Regex.Split(aContent, "\r\n|\n|\r");
            // A final line end gives one more, empty, line at the end, and its index is checked
            // like any other.
            for (int i = 0; i < aLines.Length; ++i)
            {
                // A line is added once however many formats match it, so the indices come out
                // ascending with no duplicates.
                if (aPatterns.Any(aPattern => aPattern.IsMatch(aLines[i])))
                {
                    aMatched.Add(i);
                }
            }
            return aMatched;
        }

        /// <summary>
        /// The pattern of a whole line that the format describes, or null for an empty format. The
        /// format's words stand for the line's words one for one: "%%" is the D-code's number,
        /// %a to %d are numbers, %s is a whole word and [text] a part of a word skipped, and any
        /// other text stands for itself.
        /// </summary>
        private static Regex formatToRegex(string theFormat)
        {
            // Every quote at either end is removed, so "%% %a" and %% %a give the same pattern.
            string aFormat = (theFormat ?? string.Empty).Trim('"');
            if (aFormat.Length == 0)
            {
                return null;
            }
            IList<string> aWords = new List<string>();
            // The split is at single spaces, so two spaces in a row give an empty word. In the
            // joined pattern, that empty word makes the line need at least two white-space
            // characters at that point.
            foreach (string aWord in aFormat.Split(' '))
            {
                StringBuilder aPattern = new StringBuilder();
                for (int i = 0; i < aWord.Length; ++i)
                {
                    string aRest = aWord.Substring(i);
                    // When the rest opens with '[', this is the index of the first ']' in the
                    // rest, else -1. A '[' with no ']' in the word falls through to the literal
                    // branch.
                    int vSkipEnd = aRest.StartsWith("[") ? aRest.IndexOf(']') : -1;
                    if (aRest.StartsWith("%%"))
                    {
                        aPattern.Append(@"\d+");
                        // This ++i and the loop's own ++i step past both characters of the marker.
                        ++i;
                    }
                    else if (aRest.Length > 1 && aRest[0] == '%' && "abcd".IndexOf(aRest[1]) >= 0)
                    {
                        // This matches "12", "12.", "12.5" and ".5", but not "-1" or "1e3".
                        aPattern.Append(@"(\d+\.?\d*|\.\d+)");
                        ++i;
                    }
                    else if (aRest.StartsWith("%s"))
                    {
                        aPattern.Append(@"\S+");
                        ++i;
                    }
                    else if (vSkipEnd > 0)
                    {
                        aPattern.Append(@"\S*");
                        // Jumps to the ']', and the loop's ++i steps past it. For example,
                        // "D[abc]%%" gives D\S*\d+.
                        i += vSkipEnd;
                    }
                    else
                    {
                        // Every other character is matched literally. This includes a '%' that is
                        // not followed by %, a to d or s.
                        aPattern.Append(Regex.Escape(aWord[i].ToString()));
                    }
                }
                aWords.Add(aPattern.ToString());
            }
            // The words must fill the whole line, with any white space around and between them.
            // For example, "%% C %a" gives ^\s*\d+\s+C\s+(\d+\.?\d*|\.\d+)\s*$, which matches "10
            // C 0.8" but not "10 C 0.8 X".
            return new Regex(@"^\s*" + string.Join(@"\s+", aWords) + @"\s*$");
        }
        #endregion
    }
}
