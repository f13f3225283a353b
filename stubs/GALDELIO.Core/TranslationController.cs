// Stand-in for the maker's GALDELIO.Core framework: translation of the program's texts from the
// files in the config folder's tr/, one file a language, named after its culture (en.xml).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace GALDELIO.Core.Utility
{
    public static class TranslationController
    {
        private static IDictionary<string, string> myCultureFiles = new Dictionary<string, string>();
        private static IDictionary<string, string> myTexts = new Dictionary<string, string>();
        private static IList<KeyValuePair<string, Action<string>>> myBindings = new List<KeyValuePair<string, Action<string>>>();

        public static CultureInfo DefaultCultureInfo = new CultureInfo("en");

        /// <summary>
        /// Maps the native name of each language to the translation file that serves it.
        /// </summary>
        public static IDictionary<string, string> GetCultureFilesMap(string theFolder)
        {
            myCultureFiles.Clear();
            if (Directory.Exists(theFolder))
            {
                foreach (string aFile in Directory.GetFiles(theFolder, "*.xml"))
                {
                    try
                    {
                        myCultureFiles[new CultureInfo(Path.GetFileNameWithoutExtension(aFile)).NativeName] = aFile;
                    }
                    catch (CultureNotFoundException)
                    {
                        // A file that names no culture serves no language.
                    }
                }
            }
            return myCultureFiles;
        }

        /// <summary>
        /// Loads the texts of the language, or of the default language where no file serves it, and
        /// translates every bound text again.
        /// </summary>
        public static void InitTranslation(string theLanguage)
        {
            string aFile;
            if (theLanguage == null || !myCultureFiles.TryGetValue(theLanguage, out aFile))
            {
                myCultureFiles.TryGetValue(DefaultCultureInfo.NativeName, out aFile);
            }
            myTexts.Clear();
            if (aFile != null)
            {
                XmlDocument aDoc = new XmlDocument();
                aDoc.XmlResolver = null;
                aDoc.Load(aFile);
                foreach (XmlElement aText in aDoc.DocumentElement.SelectNodes("Text"))
                {
                    myTexts[aText.GetAttribute("Key")] = aText.InnerText;
                }
            }
            foreach (KeyValuePair<string, Action<string>> aBinding in myBindings)
            {
                aBinding.Value(tr(aBinding.Key, null));
            }
        }

        /// <summary>
        /// The text of the key in the current language; the key itself where it has none.
        /// </summary>
        public static string tr(string theKey, object theOwner)
        {
            string aText;
            return theKey != null && myTexts.TryGetValue(theKey, out aText) ? aText : theKey;
        }

        public static string GetOSLanguage()
        {
            CultureInfo aCulture = CultureInfo.CurrentUICulture;
            return GetValidLanguage(aCulture.NativeName) ?? aCulture.Parent.NativeName;
        }

        /// <summary>
        /// The language itself where a translation file serves it, else null.
        /// </summary>
        public static string GetValidLanguage(string theLanguage)
        {
            return theLanguage != null && myCultureFiles.ContainsKey(theLanguage) ? theLanguage : null;
        }

        /// <summary>
        /// Shows the text of the key through theApply now and again whenever the language changes.
        /// </summary>
        internal static void Bind(string theKey, Action<string> theApply)
        {
            myBindings.Add(new KeyValuePair<string, Action<string>>(theKey, theApply));
            theApply(tr(theKey, null));
        }
    }

    /// <summary>
    /// The names of the parameters in the user's settings file.
    /// </summary>
    public enum Parameter
    {
        OverrideCulture,
        Language
    }

    public enum ParameterScope
    {
        User
    }
}

namespace GALDELIO.Core.UI.Common
{
    public static class SettingsConfiguration
    {
        /// <summary>
        /// The config folder shipped beside the program.
        /// </summary>
        public static string GetDefaultConfigPath()
        {
            return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config");
        }
    }
}
