/*
 * Drives the templates editor's main window as a user would, then checks two things: the dialogs
 * it raises, listed by title in the order they came, and the document it holds. The helpers set a
 * control's value and then invoke its protected event method through reflection. They pump
 * messages afterwards so handlers run before the next assert. The Jobs tests go through menus,
 * buttons and the template tree, where the first root node stands for the document and its
 * children for the templates. The Rules tests call Document directly for the save and load round
 * trip, refused files and the saved state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GALDELIO.Protomat.ATE.Core;
using Xunit;

namespace GALDELIO.Protomat.ATE.Tests
{
    public class DocumentTests
    {
        /// <summary>
        /// Each call makes its own folder named by a new GUID, so tests never share or overwrite
        /// files. The file name stays as given, which the asserts on the top node's text rely on,
        /// such as "templates.xml".
        /// </summary>
        private static string tempFile(string theName)
        {
            string aFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(aFolder);
            return Path.Combine(aFolder, theName);
        }

        private static TreeNode topNode(MainWindow theWindow)
        {
            return theWindow.Get<TreeView>("myTreeView").Nodes[0];
        }

        /// <summary>
        /// Raises a control's event as the user's input does.
        /// </summary>
        internal static void raise(Control theControl, string theMethod, EventArgs theArgs)
        {
            // The method is found by its name and by the runtime type of the arguments, so
            // OnKeyPress needs a KeyPressEventArgs and OnMouseDown a MouseEventArgs. Where no such
            // method exists, GetMethod yields null and the Invoke throws, failing the test on this
            // line.
            theControl.GetType().GetMethod(theMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { theArgs.GetType() }, null).Invoke(theControl, new object[] { theArgs });
            // Handlers may post work to the message queue, so pumping here lets that work finish
            // before the caller asserts.
            MainWindow.Pump();
        }

        internal static void type(Control theBox, string theText)
        {
            theBox.Text = theText;
            // Setting Text alone raises no key event. The Enter key press that follows lets
            // handlers that accept a value on Enter see the new text, and it is what runs the name
            // check in the test of duplicate names.
            raise(theBox, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        internal static void choose(ComboBox theCombo, object theItem)
        {
            theCombo.SelectedItem = theItem;
            // Setting SelectedItem in code does not raise SelectionChangeCommitted, which Windows
            // Forms raises only for a user's change, so it is raised here by hand.
            raise(theCombo, "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        /// <summary>
        /// New followed by Add gives an untitled document with one template, which the naming test
        /// shows is called Template_0.
        /// </summary>
        internal static MainWindow newDocumentWithTemplate()
        {
            MainWindow aWindow = new MainWindow();
            aWindow.Click("myNewItem");
            aWindow.Click("myAddMenuItem");
            return aWindow;
        }

        #region Jobs
        [Fact]
        public void NewShowsAnEmptyDocumentAndAsksBeforeDroppingChanges()
        {
            using (MainWindow aWindow = newDocumentWithTemplate())
            {
                Assert.Equal("Untitled", topNode(aWindow).Text);
                // The Save As gives the document a file, so the questions that follow concern only
                // the template added after it.
                aWindow.Click("mySaveAsMenuItem", tempFile("new.xml"));
                aWindow.Click("myAddMenuItem");
                // Cancel on the "Save document" question leaves both templates in place.
                aWindow.Click("myNewItem", "Cancel");
                Assert.Equal(2, topNode(aWindow).Nodes.Count);
                // Yes saves first; a cancelled save dialog cancels New.
                aWindow.Click("myNewItem", "Yes", "Cancel");
                // Although the document already has a file, Yes brings up a Save As dialog, the
                // fourth title in the list below.
                Assert.Equal(2, topNode(aWindow).Nodes.Count);
                // No drops the unsaved template, leaving an untitled document with no templates.
                aWindow.Click("myNewItem", "No");
                Assert.Equal("Untitled", topNode(aWindow).Text);
                Assert.Empty(topNode(aWindow).Nodes);
                Assert.Equal(new[] { "Save As", "Save document", "Save document", "Save As", "Save document" }, aWindow.Dialogs);
                // A document with nothing to lose is replaced without a question, so the count
                // stays at five.
                aWindow.Click("myNewItem");
                Assert.Equal(5, aWindow.Dialogs.Count);
            }
        }

        [Fact]
        public void EditedTemplatesAreSavedAndOpenAgain()
        {
            string aFile = tempFile("templates.xml");
            using (MainWindow aWindow = newDocumentWithTemplate())
            {
                type(aWindow.Get<TextBox>("myTemplateName"), "Eagle");
                choose(aWindow.Get<ComboBox>("myConfig"), Config.vectronix);
                choose(aWindow.Get<ComboBox>("myApertUnits"), Units.mm);
                choose(aWindow.Get<ComboBox>("myCoordUnits"), Units.inch);
                choose(aWindow.Get<ComboBox>("myCoordMode"), ViewMode.incremental);
                choose(aWindow.Get<ComboBox>("myZeros"), ViewZeros.back);
                choose(aWindow.Get<ComboBox>("myEncodingCombo"), Encoding.GetEncoding(1252));
                // Setting Value raises ValueChanged by itself, so the numeric fields need no
                // raised event.
                aWindow.Get<NumericUpDown>("myScale").Value = 2.5m;
                aWindow.Get<NumericUpDown>("myMDigits").Value = 3;
                aWindow.Get<NumericUpDown>("myNDigits").Value = 5;
                type(aWindow.Get<TextBox>("myRequiredString"), "T-CODE LIST");
                type(aWindow.Get<TextBox>("myComment"), "from Eagle");
                // Two rows are added so that removing the selected second one shows the removal
                // reaching the file, while row 0 keeps the edits.
                aWindow.Get<Button>("myAddBtn").PerformClick();
                aWindow.Get<Button>("myAddBtn").PerformClick();
                DataGridView aTable = aWindow.Get<DataGridView>("myFormatTbl");
                aTable.Rows[0].Cells[1].Value = ApertureType.Oval;
                aTable.Rows[0].Cells[2].Value = "\"D%% %a\"";
                aTable.Rows[1].Selected = true;
                aWindow.Get<Button>("myRemoveBtn").PerformClick();
                MainWindow.Pump();
                aWindow.Click("mySaveMenuItem", aFile);
                // An untitled document makes Save ask for a file, so its one dialog is Save As.
                Assert.Equal(new[] { "Save As" }, aWindow.Dialogs);

                // The document was just saved, so New asks nothing, and the list at the end holds
                // no "Save document".
                aWindow.Click("myNewItem");
                aWindow.Click("myOpenMenuItem", aFile);
                Assert.Equal("templates.xml", topNode(aWindow).Text);
                // Opening selects the first template, whose fields the asserts below read back.
                Assert.Equal("Eagle", aWindow.Get<TreeView>("myTreeView").SelectedNode.Text);
                Assert.Equal("Eagle", aWindow.Get<TextBox>("myTemplateName").Text);
                Assert.Equal(Config.vectronix, aWindow.Get<ComboBox>("myConfig").SelectedItem);
                Assert.Equal(Units.mm, aWindow.Get<ComboBox>("myApertUnits").SelectedItem);
                Assert.Equal(Units.inch, aWindow.Get<ComboBox>("myCoordUnits").SelectedItem);
                Assert.Equal(ViewMode.incremental, aWindow.Get<ComboBox>("myCoordMode").SelectedItem);
                Assert.Equal(ViewZeros.back, aWindow.Get<ComboBox>("myZeros").SelectedItem);
                Assert.Equal(1252, ((Encoding)aWindow.Get<ComboBox>("myEncodingCombo").SelectedItem).CodePage);
                Assert.Equal(2.5m, aWindow.Get<NumericUpDown>("myScale").Value);
                Assert.Equal(3, aWindow.Get<NumericUpDown>("myMDigits").Value);
                Assert.Equal(5, aWindow.Get<NumericUpDown>("myNDigits").Value);
                Assert.Equal("T-CODE LIST", aWindow.Get<TextBox>("myRequiredString").Text);
                Assert.Equal("from Eagle", aWindow.Get<TextBox>("myComment").Text);
                Assert.Equal(1, aTable.Rows.Count);
                // Column 0 was never set and reads back as Circle, the value a new row starts with
                // in this table.
                Assert.Equal(new object[] { ApertureType.Circle, ApertureType.Oval, "\"D%% %a\"" }, aTable.Rows[0].Cells.Cast<DataGridViewCell>().Select(aCell => aCell.Value));

                // Save writes the document's own file without asking; Save As always asks.
                type(aWindow.Get<TextBox>("myComment"), "changed");
                aWindow.Click("mySaveMenuItem");
                Assert.Contains("changed", File.ReadAllText(aFile));
                aWindow.Click("mySaveAsMenuItem", "Cancel");
                Assert.Equal(new[] { "Save As", "Open", "Save As" }, aWindow.Dialogs);
            }
        }

        [Fact]
        public void ARemovedFormatRowIsGoneFromTheTemplateAndTheFile()
        {
            string aFile = tempFile("removed.xml");
            using (MainWindow aWindow = newDocumentWithTemplate())
            {
                DataGridView aTable = aWindow.Get<DataGridView>("myFormatTbl");
                Button aRemove = aWindow.Get<Button>("myRemoveBtn");
                aWindow.Get<Button>("myAddBtn").PerformClick();
                aWindow.Get<Button>("myAddBtn").PerformClick();
                // Only the second row gets a format, so the row left after the removal shows which
                // one went: the survivor keeps its empty format.
                aTable.Rows[1].Cells[2].Value = "X";
                aWindow.Click("mySaveAsMenuItem", aFile);
                // A click on the row's header.
                Rectangle aRow = aTable.GetRowDisplayRectangle(1, false);
                // The x is five pixels in from the row's left edge and the y is its vertical
                // middle; a row at top 40 with height 22 is clicked at y 51.
                MouseEventArgs aClick = new MouseEventArgs(MouseButtons.Left, 1, aRow.Left + 5, aRow.Top + aRow.Height / 2, 0);
                raise(aTable, "OnMouseDown", aClick);
                raise(aTable, "OnMouseUp", aClick);
                aRemove.PerformClick();
                MainWindow.Pump();
                // One row is left, so Remove stays enabled.
                Assert.True(aRemove.Enabled);
                // The removal counts as a change: New asks "Save document", and Cancel keeps the
                // document.
                aWindow.Click("myNewItem", "Cancel");
                // The document has the file chosen by Save As, so Save writes it without a dialog.
                aWindow.Click("mySaveMenuItem");
                // Nothing changed since that save, so Open asks no question first and only "Open"
                // is added.
                aWindow.Click("myOpenMenuItem", aFile);
                Assert.Equal(new[] { "Save As", "Save document", "Open" }, aWindow.Dialogs);
                Assert.Equal(new object[] { "" }, aTable.Rows.Cast<DataGridViewRow>().Select(aItem => aItem.Cells[2].Value));
                aTable.Rows[0].Selected = true;
                aRemove.PerformClick();
                // With no rows left, Remove is disabled and the template's format list is empty as
                // well, so the table and the template agree.
                Assert.False(aRemove.Enabled);
                Assert.Empty(aWindow.Form.GetCurrentTemplate().Formats);
            }
        }

        [Fact]
        public void SaveTakesWhatIsStillBeingTyped()
        {
            string aFile = tempFile("typed.xml");
            using (MainWindow aWindow = newDocumentWithTemplate())
            {
                // A second template makes Template_0 a name that another template holds, for the
                // check at the end.
                aWindow.Click("myAddMenuItem");
                aWindow.Get<Button>("myAddBtn").PerformClick();
                TextBox aComment = aWindow.Get<TextBox>("myComment");
                aComment.Focus();
                // Text is set without Enter and the box keeps the focus, so the comment is still
                // being typed when Save As runs.
                aComment.Text = "typed";
                aWindow.Click("mySaveAsMenuItem", aFile);
                Assert.Contains("Comment=\"typed\"", File.ReadAllText(aFile));

                DataGridView aTable = aWindow.Get<DataGridView>("myFormatTbl");
                aTable.Focus();
                aTable.CurrentCell = aTable.Rows[0].Cells[2];
                // The cell is left in edit mode, with its editing control's text changed but not
                // yet committed to the cell.
                aTable.BeginEdit(false);
                aTable.EditingControl.Text = "D%%";
                aWindow.Click("mySaveMenuItem");
                Assert.Contains("Format=\"D%%\"", File.ReadAllText(aFile));

                // A name that another template has is refused and not saved.
                TextBox aName = aWindow.Get<TextBox>("myTemplateName");
                aName.Focus();
                aName.Text = "Template_0";
                // "OK" answers the "Invalid name" message. Because the document already has a
                // file, that message is the only dialog this Save raises.
                aWindow.Click("mySaveMenuItem", "OK");
                Assert.Equal(new[] { "Save As", "Invalid name" }, aWindow.Dialogs);
                Assert.Contains("Name=\"Template_1\"", File.ReadAllText(aFile));
            }
        }

        [Fact]
        public void ABrokenFileShowsTheErrorAndTheOpenDocumentStays()
        {
            string aFile = tempFile("broken.xml");
            // The content ends inside an unclosed start tag, so it is not well-formed XML.
            File.WriteAllText(aFile, "<ApertureTemplates><Template");
            using (MainWindow aWindow = newDocumentWithTemplate())
            {
                // "No" declines saving the unsaved template, the path answers the Open dialog, and
                // "OK" closes the error message.
                aWindow.Click("myOpenMenuItem", "No", aFile, "OK");
                Assert.Equal(new[] { "Save document", "Open", "Open file error" }, aWindow.Dialogs);
                // A failed open leaves the untitled document and its one template in place.
                Assert.Equal("Untitled", topNode(aWindow).Text);
                Assert.Single(topNode(aWindow).Nodes);
            }
        }

        [Fact]
        public void ExitAndTheClosersAskBeforeClosing()
        {
            using (MainWindow aWindow = new MainWindow())
            {
                // On a window whose document has no changes, No to the "Exit" question keeps the
                // window open.
                aWindow.Click("myExitItem", "No");
                Assert.True(aWindow.Form.Visible);
                // The message goes straight into WndProc, the way the window system delivers one,
                // instead of through Close. It raises the second "Exit" question, and the form
                // stays visible.
                Message aCloser = Message.Create(aWindow.Form.Handle, 0x0112, (IntPtr)0xF060, IntPtr.Zero);
                aWindow.Form.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(aWindow.Form, new object[] { aCloser });
                MainWindow.Pump();
                Assert.True(aWindow.Form.Visible);
                // Ctrl+X is left to the text box, to cut.
                object[] aCut = { Message.Create(aWindow.Form.Handle, 0x0100, (IntPtr)Keys.X, IntPtr.Zero), Keys.Control | Keys.X };
                // False means the form does not take Ctrl+X as a command. No question is added for
                // it: the four titles at the end come from the three Exit clicks and the message.
                Assert.False((bool)MainWindow.Call(aWindow.Form, "ProcessCmdKey", aCut));
                MainWindow.Pump();
                aWindow.Click("myNewItem");
                aWindow.Click("myAddMenuItem");
                // With an unsaved template, Cancel keeps the window, while No then closes it
                // without saving, unlike the No at the start.
                aWindow.Click("myExitItem", "Cancel");
                Assert.True(aWindow.Form.Visible);
                aWindow.Click("myExitItem", "No");
                Assert.False(aWindow.Form.Visible);
                Assert.Equal(new[] { "Exit", "Exit", "Exit", "Exit" }, aWindow.Dialogs);
            }
        }

        [Fact]
        public void AddNamesTemplatesAndDeleteRemovesTheSelectedOne()
        {
            using (MainWindow aWindow = newDocumentWithTemplate())
            {
                aWindow.Click("myAddMenuItem");
                TreeView aTree = aWindow.Get<TreeView>("myTreeView");
                Assert.Equal(new[] { "Template_0", "Template_1" }, topNode(aWindow).Nodes.Cast<TreeNode>().Select(aNode => aNode.Text));
                // Add selects the template it creates.
                Assert.Equal("Template_1", aTree.SelectedNode.Text);
                aTree.SelectedNode = topNode(aWindow).Nodes[0];
                aWindow.Click("myDeleteMenuItem");
                Assert.Equal(new[] { "Template_1" }, topNode(aWindow).Nodes.Cast<TreeNode>().Select(aNode => aNode.Text));
                // After the selected first template is deleted, the selection moves to the one
                // that remains.
                Assert.Equal("Template_1", aTree.SelectedNode.Text);
            }
        }

        [Fact]
        public void ANameThatAnotherTemplateHasIsRefused()
        {
            using (MainWindow aWindow = newDocumentWithTemplate())
            {
                aWindow.Click("myAddMenuItem");
                type(aWindow.Get<TextBox>("myTemplateName"), "Template_0");
                Assert.Equal(new[] { "Invalid name" }, aWindow.Dialogs);
                // The refused name leaves the selected node's text at Template_1.
                Assert.Equal("Template_1", aWindow.Get<TreeView>("myTreeView").SelectedNode.Text);
                type(aWindow.Get<TextBox>("myTemplateName"), "Template_1");
                // A template may keep its own name: typing it again raises no second dialog.
                Assert.Single(aWindow.Dialogs);
            }
        }

        [Fact]
        public void TheDefaultTemplatesFileOpensAtStart()
        {
            // The window is shown only later, by Show below, so the file can be written into its
            // templates folder first.
            MainWindow aWindow = new MainWindow(false);
            // getTemplatesFolder is a non-public member of the controller, reached through
            // MainWindow.Call.
            string aFolder = (string)MainWindow.Call(aWindow.Controller, "getTemplatesFolder");
            // CreateDirectory does nothing where the folder exists, so this works on a first run
            // as on later ones.
            Directory.CreateDirectory(aFolder);
            Document aDocument = new Document();
            aDocument.SetTemplates(new List<TemplateObject>() { new TemplateObject("Default") });
            Assert.True(aDocument.SaveAs(Path.Combine(aFolder, "ApertureTemplates.xml")));
            try
            {
                aWindow.Show();
                Assert.Equal("ApertureTemplates.xml", topNode(aWindow).Text);
                Assert.Equal("Default", aWindow.Get<TreeView>("myTreeView").SelectedNode.Text);
            }
            finally
            {
                aWindow.Dispose();
                // The templates folder is not a per-test temporary folder, so the file is deleted
                // in finally, even when an assert fails, so that later windows do not open it at
                // start.
                File.Delete(Path.Combine(aFolder, "ApertureTemplates.xml"));
            }
        }

        [Fact]
        public void AboutOpensTheAboutBox()
        {
            using (MainWindow aWindow = new MainWindow())
            {
                aWindow.Click("myAboutItem");
                // Single fails the test if no About box, or more than one, is open.
                FormAbout aAbout = Application.OpenForms.OfType<FormAbout>().Single();
                Assert.True(aAbout.Visible);
                // Closed here so the box does not outlive the disposed window.
                aAbout.Close();
            }
        }
        #endregion

        #region Rules
        [Fact]
        public void ASaveAndLoadKeepsEveryField()
        {
            TemplateObject aTemplate = new TemplateObject("All");
            // The comment mixes quotes, angle brackets and a tab, and the required string has
            // leading and doubled spaces and a line break. All of these must come back from the
            // file exactly.
            aTemplate.Parameters = new TemplateObject.TemplateParameters()
            {
                ApertureUnits = Units.inch, Configuration = Config.unixCompress, CoordUnits = Units.mm, Digits = new List<int>() { 3, 6 },
                Mode = ViewMode.incremental, Scale = 0.125, Zeros = ViewZeros.front, Comment = "a \"quoted\" <comment>\twith tab",
                RequiredString = "  Tool  Size\r\n", Encoding = Encoding.GetEncoding(1252)
            };
            // The format holds quotes, brackets and percent signs of the format language, which
            // the file must keep as they are.
            aTemplate.Formats.Add(new TemplateObject.TemplateApertureFormat() { DrawType = ApertureType.DarkRegionEnd, FlashType = ApertureType.RoundedRectangle, Format = "\"D%% [x]%a %s\"" });
            Document aDocument = new Document();
            aDocument.SetTemplates(new List<TemplateObject>() { aTemplate, new TemplateObject("Second") });
            string aFile = tempFile("all.xml");
            Assert.True(aDocument.SaveAs(aFile));

            Document aLoaded = new Document();
            Assert.True(aLoaded.Load(aFile));
            Assert.Equal(new[] { "All", "Second" }, aLoaded.GetTemplates().Select(aItem => aItem.Name));
            TemplateObject.TemplateParameters aParams = aLoaded.GetTemplates()[0].Parameters;
            // The values are compared as boxed objects, so each one read back must match the
            // expected one in type as well as value, such as the double 0.125 for Scale and the
            // int code page.
            Assert.Equal(new object[] { Units.inch, Config.unixCompress, Units.mm, ViewMode.incremental, 0.125, ViewZeros.front, aTemplate.Parameters.Comment, aTemplate.Parameters.RequiredString, 1252 },
                new object[] { aParams.ApertureUnits, aParams.Configuration, aParams.CoordUnits, aParams.Mode, aParams.Scale, aParams.Zeros, aParams.Comment, aParams.RequiredString, aParams.Encoding.CodePage });
            Assert.Equal(new[] { 3, 6 }, aParams.Digits);
            TemplateObject.TemplateApertureFormat aFormat = aLoaded.GetTemplates()[0].Formats.Single();
            Assert.Equal(new object[] { ApertureType.DarkRegionEnd, ApertureType.RoundedRectangle, "\"D%% [x]%a %s\"" }, new object[] { aFormat.DrawType, aFormat.FlashType, aFormat.Format });
            // Name gives the file name without its folder, as the tree's top node shows it.
            Assert.Equal("all.xml", aLoaded.Name());
            Assert.False(aLoaded.IsNew());
        }

        [Fact]
        public void AFileThatIsNoTemplatesFileFailsToLoad()
        {
            Document aDocument = new Document();
            string aFile = tempFile("other.xml");
            File.WriteAllText(aFile, "<Other/>");
            // A well-formed file with a different root element fails, with the file's name in the
            // message.
            Assert.False(aDocument.Load(aFile));
            Assert.Contains("other.xml", aDocument.ErrorMessage);
            File.WriteAllText(aFile, "not xml");
            Assert.False(aDocument.Load(aFile));
            Assert.False(string.IsNullOrEmpty(aDocument.ErrorMessage));
            // The failed loads leave the document new, as it was before them.
            Assert.True(aDocument.IsNew());
            // A missing file also fails with false rather than with an exception.
            Assert.False(aDocument.Load(tempFile("missing.xml")));
        }

        [Fact]
        public void IsSavedHoldsFromASaveUntilAChange()
        {
            Document aDocument = new Document();
            TemplateObject aTemplate = new TemplateObject("T");
            aDocument.SetTemplates(new List<TemplateObject>() { aTemplate });
            // A document that has never been saved counts as unsaved, even though it holds a
            // template.
            Assert.False(aDocument.IsSaved());
            Assert.True(aDocument.SaveAs(tempFile("saved.xml")));
            Assert.True(aDocument.IsSaved());
            // The change goes straight to the template object, not through the document, and
            // IsSaved still reports it.
            aTemplate.Parameters.Comment = "changed";
            Assert.False(aDocument.IsSaved());
            Assert.True(aDocument.Save());
            Assert.True(aDocument.IsSaved());
            aDocument.SetTemplates(new List<TemplateObject>());
            Assert.False(aDocument.IsSaved());
            // tempFile("x") names a file in a fresh folder without creating it, so the folders
            // below it do not exist and SaveAs returns false.
            Assert.False(aDocument.SaveAs(Path.Combine(tempFile("x"), "no", "such", "folder.xml")));
            // A failed save leaves the document unsaved and sets ErrorMessage.
            Assert.False(aDocument.IsSaved());
            Assert.False(string.IsNullOrEmpty(aDocument.ErrorMessage));
        }
        #endregion
    }
}
