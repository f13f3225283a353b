/*
 * Connects the main form's menu and edit events to a Document and keeps a modified flag between
 * them. The form raises events, and the handlers here ask whether to save unsaved changes, run
 * file dialogs, load or save the document, and push its name and templates back into the form.
 * Before a save, the templates are read out of the form. A new document, a load or a successful
 * save clears the flag, and each TemplateModified event sets it again. At startup the user's
 * language choice is read from an XML configuration file, and when the form is first shown a
 * default template file is loaded if it exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using GALDELIO.Core.Utility;
using GALDELIO.Core.UI.Common;
using GALDELIO.Core.UI.Common.CoreResources.Forms;
using GALDELIO.Core.OCC.Common;
using GALDELIO.Protomat.ATE.Core;


namespace GALDELIO.Protomat.ATE
{
    /// <summary>
    /// Carries the save mode from the form's save command to onSavePressed.
    /// </summary>
    public class SaveEventArgs : EventArgs
    {
        /// <summary>
        /// Defaults to SaveAs, so args made with the parameterless constructor make onSavePressed
        /// show the file dialog, even for a document that already has a file.
        /// </summary>
        private SaveMode mySaveMode = SaveMode.SaveAs;
        
        public SaveEventArgs()
        {
        }

        public SaveMode Mode
        {
            get { return mySaveMode; }
            set { mySaveMode = value; }
        }
    }

    public class UIController
    {
        public static int InvalidInd = -1;
        
        private FormMain myMainFrame;
        private Document myDocument;
        /// <summary>
        /// True after any TemplateModified event until a new document, a successful load or a
        /// successful save clears it; it decides whether the new, open and exit commands ask about
        /// saving.
        /// </summary>
        private bool myIsModified = false;
        /// <summary>
        /// Name of the file looked for in the templates folder when the form is first shown.
        /// </summary>
        private string myDefTemplateFileName = "ApertureTemplates.xml";
        /// <summary>
        /// Starting folder for the open dialog: null until the form is shown, then the templates
        /// folder, then the folder of the last chosen file.
        /// </summary>
        private string myInitialDir;
        
        public UIController(FormMain theMainForm)
        {
            myMainFrame = theMainForm;

            myMainFrame.Shown += new EventHandler(onMainFrameShown);

            myMainFrame.NewDocumentPressed += new EventHandler(onNewDocumentPressed);
            myMainFrame.OpenDocumentPressed += new EventHandler(onOpenDocumentPressed);
            myMainFrame.SavePressed += new EventHandler<SaveEventArgs>(onSavePressed );
            myMainFrame.ExitPressed += new EventHandler(onExitPressed);
            
            myMainFrame.TemplateModified += new EventHandler(onTemplateModified);
            myMainFrame.CheckMatched += new EventHandler(onCheckMatched);
            
            myDocument = new Document();
            
            initTranslation();
        }

        private void initTranslation()
        {
            // Registers the translation files from the tr subfolder of the default configuration
            // path, then picks the language that getLanguageParam returns.
            TranslationController.GetCultureFilesMap(Path.Combine(SettingsConfiguration.GetDefaultConfigPath(), "tr"));
            TranslationController.InitTranslation(getLanguageParam());
        }

        private void onMainFrameShown(object sender, EventArgs theArgs)
        {
            // If the default file is missing, nothing is loaded and no error is shown.
            myInitialDir = getTemplatesFolder();
            string fileName = Path.Combine(myInitialDir, myDefTemplateFileName);
            if (File.Exists(fileName))
            {
                loadFile(fileName);
            }
        }

        private string getTemplatesFolder()
        {
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            
            string version = Application.ProductVersion.Replace(',', '.').Replace(" ", string.Empty);
            version = version.Substring(0, version.LastIndexOf('.'));
            version = version.Substring(0, version.LastIndexOf('.'));
            string productName = "GALDELIO CircuitPro " + version;
            string company = "GALDELIO Laser & Electronics";
            // The result is the Personal folder, then the company folder, then the product folder
            // named with the two-part version.
            return Path.Combine(Path.Combine(specialFolder, company), productName);
        }

        private void onNewDocumentPressed(object theSender, EventArgs theArgs)
        {
            DialogResult aResult = DialogResult.Yes;
            // Without unsaved changes no prompt appears and the document is replaced at once.
            if (myIsModified)
            {
                aResult = CProMessageBox.ShowDialog(TranslationController.tr("TITLE_SAVE_DOCUMENT", this), TranslationController.tr("MSG_SAVE_DOCUMENT", this), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (aResult == DialogResult.Yes)
                {
                    // Yes runs the save handler, and with the default args it shows the file
                    // dialog; if the user cancels it or saving fails, the document is still
                    // unsaved and the whole command is cancelled. No discards the changes.
                    onSavePressed(theSender, new SaveEventArgs());
                    if (!myDocument.IsSaved())
                    {
                        aResult = DialogResult.Cancel;
                    }
                }
            }
            if (aResult != DialogResult.Cancel)
            {
                // The form gets the new document's name and templates, and the flag is cleared
                // because the form now matches the document.
                myDocument.New();
                myMainFrame.ShowFile(myDocument.Name(), myDocument.GetTemplates());
                myIsModified = false;
            }
        }

        private void onOpenDocumentPressed(object theSender, EventArgs theArgs)
        {
            DialogResult aResult = DialogResult.Yes;
            if (myIsModified)
            {
                aResult = CProMessageBox.ShowDialog(TranslationController.tr("TITLE_SAVE_DOCUMENT", this), TranslationController.tr("MSG_SAVE_DOCUMENT_BEFORE_OPEN", this), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (aResult == DialogResult.Yes)
                {
                    onSavePressed(theSender, new SaveEventArgs());
                    if (!myDocument.IsSaved())
                    {
                        aResult = DialogResult.Cancel;
                    }
                }
            }
            if (aResult != DialogResult.Cancel)
            {
                // Reached after Yes with a successful save, after No, or when there were no
                // unsaved changes.
                FileDialogEx aDlg = new FileDialogEx();
                aDlg.IsOpenFileDialog = true;
                aDlg.Filter = TranslationController.tr("MSG_FILTER_DOCUMENT", this);
                aDlg.InitialDirectory = myInitialDir;
                if (aDlg.ShowDialog() == true)
                {
                    loadFile(aDlg.FileName);
                    // The folder is remembered even when loadFile reports an error.
                    myInitialDir = Path.GetDirectoryName(aDlg.FileName);
                }
            }
        }

        private void loadFile(string theFileName)
        {
            // Loading into a separate Document leaves the current document and the modified flag
            // untouched when the load fails; only a successful load replaces them.
            Document doc = new Document();
            bool result = doc.Load(theFileName);
            if (result)
            {
                myDocument = doc;
                myMainFrame.ShowFile(myDocument.Name(), myDocument.GetTemplates());
                myIsModified = false;
            }
            else
            {
                CProMessageBox.ShowError(TranslationController.tr("TITLE_OPEN_FILE_ERROR", this), doc.ErrorMessage);
            }
        }

        private void onSavePressed(object theSender, SaveEventArgs theArgs)
        {
            bool result = false;
            // A document for which IsNew is true takes the dialog path even when Save was chosen.
            if (theArgs.Mode == SaveMode.SaveAs || myDocument.IsNew())
            {
                FileDialogEx aDlg = new FileDialogEx();
                aDlg.Filter = TranslationController.tr("MSG_FILTER_DOCUMENT", this);
                aDlg.FilterIndex = 0;
                // Validate commits any pending edit in the form before the templates are read
                // back. The document takes them before the dialog, so that a cancelled dialog
                // leaves it unsaved.
                myMainFrame.Validate();
                myDocument.SetTemplates(myMainFrame.GetTemplates());                    
                if (aDlg.ShowDialog(myMainFrame) == true)
                {
                    string aFileName = aDlg.FileName;
                    result = myDocument.SaveAs(aFileName);
                    if (!result)
                    {
                        CProMessageBox.ShowError(TranslationController.tr("TITLE_SAVE_AS_ERROR", this), myDocument.ErrorMessage);
                        // The early returns on a failed save or a cancelled dialog skip clearing
                        // myIsModified, so the unsaved changes are still reported later.
                        return;
                    }
                }
                else
                {
                    return;
                }

            }
            else if (theArgs.Mode == SaveMode.Save)
            {
                myMainFrame.Validate();
                myDocument.SetTemplates(myMainFrame.GetTemplates());
                result = myDocument.Save();
                if (!result)
                {
                    CProMessageBox.ShowError(TranslationController.tr("TITLE_SAVE_ERROR", this), myDocument.ErrorMessage);
                    return;
                }
            }

            // Reached only after a successful save.
            myIsModified = false;
        }

        private void onExitPressed(object theSender, EventArgs theArgs)
        {
            DialogResult aResult = DialogResult.Yes;
            // CheckMatched is detached while the exit dialogs and Close run, so the form cannot
            // start a matching search during them; it is reattached at the end, also when the user
            // cancels. Removing it with a new delegate works because delegates with the same
            // target and method compare equal.
            myMainFrame.CheckMatched -= new EventHandler(onCheckMatched);
            if (myIsModified)
            {
                aResult = CProMessageBox.ShowDialog(TranslationController.tr("TITLE_EXIT", this), TranslationController.tr("MSG_SAVE_DOCUMENT_BEFORE_EXIT", this), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (aResult == DialogResult.Yes)
                {
                    onSavePressed(theSender, new SaveEventArgs());
                    if (!myDocument.IsSaved())
                    {
                        aResult = DialogResult.Cancel;
                    }
                }
                // Close happens only after Yes with a successful save, or after No; Cancel or a
                // failed save keeps the application open.
                if (aResult != DialogResult.Cancel)
                {
                    myMainFrame.Close();
                }

            }
            else
            {
                // Without unsaved changes the user is still asked to confirm leaving.
                aResult = CProMessageBox.ShowDialog(TranslationController.tr("TITLE_EXIT", this), TranslationController.tr("MSG_EXIT_CONFIRMATION", this), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DialogResult.Yes == aResult)
                {
                    myMainFrame.Close();
                }
            }

            myMainFrame.CheckMatched += new EventHandler(onCheckMatched);
        }

        private void onTemplateModified(object theSender, EventArgs theArgs)
        {
            myIsModified = true;
        }

        private void onCheckMatched(object theSender, EventArgs theArgs)
        {
            System.Collections.Generic.IList<int> aMatchedInds;
            try
            {
                // Any exception from the search ends in an error box that shows the document's
                // error message, and the form's matched marks are left as they were.
                aMatchedInds = myDocument.FindMatched(myMainFrame.GetCurrentTemplate(), myMainFrame.ApertureListFile);
            }
            catch (Exception)
            {
                CProMessageBox.ShowError(TranslationController.tr("TITLE_CANT_FIND_APERTURES", this), myDocument.ErrorMessage);
                return;
            }
            
            myMainFrame.SetMatched(aMatchedInds);
        }

        private string getLanguageParam()
        {
            // The OS language is the default. It is replaced only when the user configuration file
            // exists and its OverrideCulture value is not 1; if GetValidLanguage returns null, the
            // default culture's native name is used.
            string lang = TranslationController.GetOSLanguage();
            string configFileName = UserConfigurationFile();
            if (File.Exists(configFileName))
            {
                bool isUseOSCulture = true;
                string currLang = string.Empty;
                getUserLangParams(configFileName, out isUseOSCulture, out currLang);
                if (!isUseOSCulture)
                {
                    lang = TranslationController.GetValidLanguage(currLang);
                    if (lang == null)
                    {
                        lang = TranslationController.DefaultCultureInfo.NativeName;
                    }
                }
            }            
            return lang;
        }

        private void getUserLangParams(string theFileName, out bool theIsUseOSCulture, out string theUserLangParam)
        {
            // These defaults stand when there is no General section or no matching key.
            theIsUseOSCulture = true;
            theUserLangParam = string.Empty;
            XmlDocument doc = new XmlDocument();
            // With no resolver, external resources that the file refers to are not fetched during
            // Load.
            doc.XmlResolver = null;
            doc.Load(theFileName);
            // Sections are found under a Settings child of the root element, and each one needs a
            // name attribute, or reading it throws NullReferenceException.
            XmlNodeList nodeSections = doc.DocumentElement.SelectNodes("Settings/Sections/Section");
            foreach (XmlNode node in nodeSections)
            {
                string sectionName = node.Attributes["name"].Value;
                if (sectionName.Equals("General"))
                {
                    // find parameters for general section
                    XmlNodeList nodeParams = node.SelectNodes("KeyValuePairs/KeyValuePair");
                    foreach (XmlNode paramNode in nodeParams)
                    {
                        string paramName = paramNode.Attributes["Key"].Value;
                        string paramValue = paramNode.Attributes["Value"].Value;
                        // Keys are compared with the enum member names. A later duplicate key
                        // overwrites an earlier one, and a non-numeric OverrideCulture value makes
                        // Convert.ToInt32 throw FormatException.
                        if (paramName.Equals(Enum.GetName(typeof(Parameter), Parameter.OverrideCulture)))
                        {
                            // 1 keeps the OS culture; any other number selects the Language value.
                            theIsUseOSCulture = Convert.ToInt32(paramValue) == 1;
                        }
                        else if (paramName.Equals(Enum.GetName(typeof(Parameter), Parameter.Language)))
                        {
                            theUserLangParam = paramValue;
                        }
                    }
                    // Only the first General section is read.
                    break;
                }
            }
        }

        private string UserConfigurationFile()
        {
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Builds LocalApplicationData, then the company folder and the versioned product
            // folder, then Config, then User.xml, named after the User member.
            return Path.Combine(Path.Combine(addProtomatSubDirectory(appData), "Config"), Enum.GetName(typeof(ParameterScope), ParameterScope.User) + ".xml");
        }

        private string addProtomatSubDirectory(string thePath)
        {
            // Uses the same version trimming as getTemplatesFolder, so both paths share the same
            // two-part version folder.
            string version = Application.ProductVersion.Replace(',', '.').Replace(" ", string.Empty);
            version = version.Substring(0, version.LastIndexOf('.'));
            version = version.Substring(0, version.LastIndexOf('.'));
            string productName = "GALDELIO CircuitPro " + version;
            string company = "GALDELIO Laser & Electronics";
            return Path.Combine(Path.Combine(thePath, company), productName);
        }
    }
}
