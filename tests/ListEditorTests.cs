/*
 * Tests the editor of aperture tool lists inside the main window. The editor opens a text file of
 * apertures and lets the user mark the words of one line with tool buttons. It commits the marks
 * as a format row of the current template and colours the lines that the template's formats match.
 * The nested Editor works a window with one new template and reads private fields of the editor
 * through MainWindow.Get, while lineBackground reads the colour the text box paints. The Rules
 * tests check the format language and Document.FindMatched on small files, without a window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GALDELIO.Protomat.ATE.Controls;
using GALDELIO.Protomat.ATE.Core;
using Xunit;

namespace GALDELIO.Protomat.ATE.Tests
{
    public class ListEditorTests
    {
        private const string List = "Aperture list\r\nD10 C 0.5\r\nD11 C 0.25\r\nD12 R 0.3 0.4\r\n";

        /// <summary>
        /// The encoding is passed through so a test chooses whether a byte order mark leads the
        /// file: new UTF8Encoding(false) writes none, while new UTF8Encoding(true) and
        /// Encoding.UTF8 write one.
        /// </summary>
        private static string listFile(string theContent, Encoding theEncoding)
        {
            string aFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllText(aFile, theContent, theEncoding);
            return aFile;
        }

        /// <summary>
        /// The list editor of a main window with a new template, as the user works it.
        /// </summary>
        private sealed class Editor : IDisposable
        {
            /// <summary>
            /// The field initialiser runs before the constructor body, so the lookups there find
            /// the editor in a window that already has a template.
            /// </summary>
            public readonly MainWindow Window = DocumentTests.newDocumentWithTemplate();
            public readonly ApertureToolListEditor Control;
            public readonly ATERichTextBox Text;

            public Editor()
            {
                Control = Window.Get<ApertureToolListEditor>("myApertureToolEditor");
                Text = MainWindow.Get<ATERichTextBox>(Control, "myTextBox");
            }

            public ToolStripButton Button(string theName)
            {
                return MainWindow.Get<ToolStripButton>(Control, theName);
            }

            public void Click(string theButton, params string[] theAnswers)
            {
                Window.Click(Button(theButton), theAnswers);
            }

            public void Open(string theFile, params string[] theAnswers)
            {
                Click("myApertListOpenBtn", new[] { theFile }.Concat(theAnswers).ToArray());
            }

            public void ClickLine(int theLine)
            {
                // The line is chosen by the caret placed at its first character; the click's
                // coordinates are the same for every line.
                Text.Select(Text.GetFirstCharIndexFromLine(theLine), 0);
                DocumentTests.raise(Text, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            }

            /// <summary>
            /// Selects the text on the line as a drag of the mouse does.
            /// </summary>
            public void Select(int theLine, string theText)
            {
                Text.Select(Text.GetFirstCharIndexFromLine(theLine) + Text.Lines[theLine].IndexOf(theText), theText.Length);
                DocumentTests.raise(Text, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            }

            public void Mark(string theButton, int theLine, string theText)
            {
                Select(theLine, theText);
                // The button's name is the assert's message, so a failure names the button that
                // was disabled.
                Assert.True(Button(theButton).Enabled, theButton);
                Click(theButton);
            }

            /// <summary>
            /// Adds a format row to the table and types the format into it.
            /// </summary>
            public void AddFormat(string theFormat)
            {
                Window.Get<Button>("myAddBtn").PerformClick();
                MainWindow.Pump();
                // EditFormat writes row 0, so AddFormat reaches the new row only when the table
                // was empty before.
                EditFormat(theFormat);
            }

            public void EditFormat(string theFormat)
            {
                // Setting the cell's Value commits it at once, without an edit session, and the
                // pump lets the editor's handlers react before the caller asserts.
                Table().Rows[0].Cells[2].Value = theFormat;
                MainWindow.Pump();
            }

            public IEnumerable<object> FirstRow()
            {
                return Table().Rows[0].Cells.Cast<DataGridViewCell>().Select(aCell => aCell.Value);
            }

            public System.Collections.IList Marks()
            {
                // Marks and Matched read the private fields by name on every call, so each call
                // sees the editor's state at that moment.
                return MainWindow.Get<System.Collections.IList>(Control, "myMarkedObjs");
            }

            public IList<int> Matched()
            {
                return MainWindow.Get<IList<int>>(Control, "myMatchedLines");
            }

            public DataGridView Table()
            {
                return Window.Get<DataGridView>("myFormatTbl");
            }

            public void Dispose()
            {
                Window.Dispose();
            }
        }

        /// <summary>
        /// The background that Mono's text box draws behind the first character of the line.
        /// </summary>
        private static Color lineBackground(ATERichTextBox theText, int theLine)
        {
            BindingFlags aMembers = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            object aDocument = typeof(TextBoxBase).GetField("document", aMembers).GetValue(theText);
            // The tests count lines from 0 and the text box's document from 1, so one is added.
            object aLine = aDocument.GetType().GetMethod("GetLine", aMembers).Invoke(aDocument, new object[] { theLine + 1 });
            // The tag at position 1 is the one that covers the line's first character.
            object aTag = aLine.GetType().GetMethod("FindTag", aMembers).Invoke(aLine, new object[] { 1 });
            return (Color)aTag.GetType().GetProperty("BackColor", aMembers).GetValue(aTag);
        }

        private static bool matches(string theFormat, string theLine)
        {
            TemplateObject aTemplate = new TemplateObject("T");
            aTemplate.Formats.Add(new TemplateObject.TemplateApertureFormat() { Format = theFormat });
            // A template with one format and a file with one line: the format matches when
            // FindMatched returns exactly one line index.
            return new Document().FindMatched(aTemplate, listFile(theLine, Encoding.UTF8)).Count == 1;
        }

        #region Jobs
        [Fact]
        public void OpenShowsTheListInTheTemplatesEncodingAndAnotherEncodingReloadsIt()
        {
            using (Editor aEditor = new Editor())
            {
                ComboBox aEncodings = aEditor.Window.Get<ComboBox>("myEncodingCombo");
                // The file has no byte order mark, yet Ø shows correctly, so the new template's
                // encoding reads it as UTF-8.
                aEditor.Open(listFile("D10 \u00d8 0.5\r\n", new UTF8Encoding(false)));
                Assert.Equal("D10 \u00d8 0.5\r\n", aEditor.Text.Text);
                DocumentTests.choose(aEncodings, Encoding.GetEncoding(1252));
                // Under code page 1252, each of the two UTF-8 bytes of Ø reads as a character of
                // its own, Ã and ˜. This shows the file was read again in the chosen encoding and
                // the choice reached the template.
                Assert.Equal("D10 \u00c3\u02dc 0.5\r\n", aEditor.Text.Text);
                Assert.Equal(1252, aEditor.Window.Form.GetCurrentTemplate().Parameters.Encoding.CodePage);
                // A file that names its encoding gives it to the template.
                aEditor.Open(listFile("D10 \u00d8 0.5\r\n", new UTF8Encoding(true)));
                Assert.Equal("D10 \u00d8 0.5\r\n", aEditor.Text.Text);
                // 65001 is the code page of UTF-8, taken from the mark at the start of the file.
                Assert.Equal(65001, ((Encoding)aEncodings.SelectedItem).CodePage);
                Assert.Equal(65001, aEditor.Window.Form.GetCurrentTemplate().Parameters.Encoding.CodePage);
            }
        }

        [Fact]
        public void AMarkedLineIsCommittedAsAFormatAndTheLinesItDescribesTurnGrey()
        {
            using (Editor aEditor = new Editor())
            {
                aEditor.Open(listFile(List, Encoding.UTF8));
                Assert.Equal(List, aEditor.Text.Text);
                aEditor.ClickLine(1);
                Assert.True(MainWindow.Get<PictureBox>(aEditor.Control, "myToddler").Visible);
                aEditor.Click("myCircleBtn");
                // "C" is no number, so the D code and argument buttons are off for it and only
                // Skip is offered.
                aEditor.Select(1, "C");
                Assert.False(aEditor.Button("myDCodeBtn").Enabled);
                Assert.False(aEditor.Button("myAArgumentBtn").Enabled);
                Assert.True(aEditor.Button("mySkipBtn").Enabled);
                aEditor.Mark("myDCodeBtn", 1, "D10");
                // The line under edit turns red once it holds a mark.
                Assert.Equal(Color.Red, lineBackground(aEditor.Text, 1));
                // A circle needs its size, so Commit waits for the A argument.
                Assert.False(aEditor.Button("myCommitBtn").Enabled);
                aEditor.Select(1, "0.5");
                // A circle takes one argument, so B is not offered.
                Assert.False(aEditor.Button("myBArgumentBtn").Enabled);
                aEditor.Mark("myAArgumentBtn", 1, "0.5");
                aEditor.Click("myCommitBtn");

                // Unmarked words become %s. For "D10 C 0.5", the D code gives D%%, the C gives %s
                // and the size gives %a, with the circle as both draw and flash type.
                Assert.Equal(new object[] { ApertureType.Circle, ApertureType.Circle, "\"D%% %s %a\"" }, aEditor.FirstRow());
                Assert.Equal("\"D%% %s %a\"", aEditor.Window.Form.GetCurrentTemplate().Formats.Single().Format);
                Assert.Equal(new[] { 1, 2 }, aEditor.Matched());
                Assert.Equal(new[] { Color.LightGray, Color.LightGray, Color.Empty }, new[] { 1, 2, 3 }.Select(aLine => lineBackground(aEditor.Text, aLine)));
                aEditor.ClickLine(2);
                Assert.False(aEditor.Button("myCircleBtn").Enabled);
                aEditor.ClickLine(3);
                Assert.True(aEditor.Button("myCircleBtn").Enabled);
                // The commit is a change of the document, kept when it is saved.
                aEditor.Window.Click("myNewItem", "Cancel");
                Assert.Equal(new[] { "Open", "Save document" }, aEditor.Window.Dialogs);
            }
        }

        [Fact]
        public void TheRectangleToolWantsTwoSidesAndPartsOfWordsAreSkipped()
        {
            using (Editor aEditor = new Editor())
            {
                aEditor.Open(listFile(List, Encoding.UTF8));
                aEditor.ClickLine(3);
                aEditor.Click("myRectangleBtn");
                // Marking only "12" of "D12" leaves the D outside the mark, and it becomes the
                // bracketed [D] before %% in the format.
                aEditor.Mark("myDCodeBtn", 3, "12");
                aEditor.Mark("myAArgumentBtn", 3, "0.3");
                // A rectangle needs both sides, so Commit stays off after A alone.
                Assert.False(aEditor.Button("myCommitBtn").Enabled);
                aEditor.Mark("myBArgumentBtn", 3, "0.4");
                aEditor.Click("myCommitBtn");
                // The rectangle tool gives DarkRegionEnd as the draw type and Rectangle as the
                // flash type, and the unmarked R becomes %s.
                Assert.Equal(new object[] { ApertureType.DarkRegionEnd, ApertureType.Rectangle, "\"[D]%% %s %a %b\"" }, aEditor.FirstRow());
                Assert.Equal(new[] { 3 }, aEditor.Matched());
                Assert.Equal(new[] { "Open" }, aEditor.Window.Dialogs);
            }
        }

        [Fact]
        public void UndoAndEraseTakeMarksBack()
        {
            using (Editor aEditor = new Editor())
            {
                aEditor.Open(listFile(List, Encoding.UTF8));
                aEditor.ClickLine(1);
                aEditor.Click("myCircleBtn");
                aEditor.Mark("myDCodeBtn", 1, "D10");
                aEditor.Mark("myTextBtn", 1, "C");
                Assert.Equal(2, aEditor.Marks().Count);
                // Each Undo takes back the latest mark.
                aEditor.Click("myUndoBtn");
                Assert.Single(aEditor.Marks());
                aEditor.Click("myUndoBtn");
                Assert.Empty(aEditor.Marks());
                Assert.False(aEditor.Button("myDCodeBtn").Checked);
                // Undoing every mark keeps the chosen shape tool. The Erase below also clears the
                // tool and the line under edit, which goes back to InvalidInd.
                Assert.True(aEditor.Button("myCircleBtn").Checked);
                aEditor.Mark("myDCodeBtn", 1, "D10");
                aEditor.Click("myEraseBtn");
                Assert.False(aEditor.Button("myCircleBtn").Checked);
                Assert.Equal(UIController.InvalidInd, MainWindow.Get<int>(aEditor.Control, "myEditLineInd"));
            }
        }

        [Fact]
        public void LinesTurnGreyAtOnceAfterAFormatEditAndOnOpening()
        {
            using (Editor aEditor = new Editor())
            {
                // The format is in the table before any list is opened, so matching happens as the
                // file opens.
                aEditor.AddFormat("\"D%% R %a %b\"");
                aEditor.Open(listFile(List, Encoding.UTF8));
                Assert.Equal(new[] { 3 }, aEditor.Matched());
                // Editing the format matches the lines again with no other step: the circle lines
                // now match and the rectangle no longer does.
                aEditor.EditFormat("\"D%% C %a\"");
                Assert.Equal(new[] { 1, 2 }, aEditor.Matched());
            }
        }

        [Fact]
        public void TheRequiredStringButtonMakesTheLineTheTemplatesRequiredString()
        {
            using (Editor aEditor = new Editor())
            {
                // "%s %s" matches the two-word header line and no line of three words.
                aEditor.AddFormat("\"%s %s\"");
                string aFile = listFile("Aperture list\r\nD10 C 0.5\r\n", Encoding.UTF8);
                aEditor.Open(aFile);
                Assert.Equal(new[] { 0 }, aEditor.Matched());
                aEditor.ClickLine(0);
                // A matched line cannot become the required string, so the button is off.
                Assert.False(aEditor.Button("myRequiredBtn").Enabled);
                aEditor.EditFormat("\"%s %s %s\"");
                aEditor.ClickLine(0);
                aEditor.Click("myRequiredBtn");
                Assert.Equal("Aperture list", aEditor.Window.Get<TextBox>("myRequiredString").Text);
                Assert.Equal("Aperture list", aEditor.Window.Form.GetCurrentTemplate().Parameters.RequiredString);
                // The required line is painted MistyRose, and the shape tools are off on it.
                Assert.Equal(Color.MistyRose, lineBackground(aEditor.Text, 0));
                Assert.False(aEditor.Button("myCircleBtn").Enabled);
                // The required-string line is never shown as matched.
                aEditor.EditFormat("\"%s %s\"");
                Assert.Empty(aEditor.Matched());
                // Opened again, the list has no current line until one is clicked, and the tools
                // wait for one.
                aEditor.Open(aFile);
                TreeView aTree = aEditor.Window.Get<TreeView>("myTreeView");
                // Selecting the document node and then the template node again brings the editor
                // back to the template after the reopen.
                aTree.SelectedNode = aTree.Nodes[0];
                aTree.SelectedNode = aTree.Nodes[0].Nodes[0];
                MainWindow.Pump();
                Assert.False(aEditor.Button("myRequiredBtn").Enabled);
                Assert.False(aEditor.Button("myCircleBtn").Enabled);
                aEditor.ClickLine(1);
                Assert.True(aEditor.Button("myRequiredBtn").Enabled);
            }
        }

        [Fact]
        public void AListThatCantBeReadShowsTheError()
        {
            using (Editor aEditor = new Editor())
            {
                string aFile = listFile(List, Encoding.UTF8);
                aEditor.Open(aFile);
                // The file is removed after it is shown, so the next match has to read it again
                // and fails.
                File.Delete(aFile);
                aEditor.AddFormat("\"%s\"");
                // The format edit makes the editor read the list again, and the missing file gives
                // the "Can't find apertures" message.
                Assert.Equal(new[] { "Open", "Can't find apertures" }, aEditor.Window.Dialogs);
            }
        }
        #endregion

        #region Rules
        [Fact]
        public void EachElementOfTheFormatLanguageMatchesAndRefuses()
        {
            // D%% wants only digits after the D: a letter among them, or another first letter,
            // fails.
            Assert.True(matches("\"D%%\"", "D123"));
            Assert.False(matches("\"D%%\"", "D12a"));
            Assert.False(matches("\"D%%\"", "X12"));
            // A number may have a fraction, start with the point, or end with it.
            Assert.True(matches("\"%a %b %c %d\"", "1 2.5 .5 7."));
            // A comma as the decimal sign, or a minus sign, makes no number.
            Assert.False(matches("\"%a\"", "1,5"));
            Assert.False(matches("\"%a\"", "-1"));
            Assert.True(matches("\"%s\"", "anything"));
            // The bracketed part takes the T of T0.3 and %a the number after it; with x in place
            // of the number the line fails.
            Assert.True(matches("\"[Tool]%a\"", "T0.3"));
            Assert.False(matches("\"[Tool]%a\"", "Tx"));
            // Parentheses are literal and must appear as written.
            Assert.True(matches("\"(%a)\"", "(0.3)"));
            Assert.False(matches("\"(%a)\"", "[0.3]"));
            // A format without quotes matches nothing, and empty quotes do not match an empty
            // line.
            Assert.False(matches("", "anything"));
            Assert.False(matches("\"\"", ""));
        }

        [Fact]
        public void WordsAreCountedOneForOne()
        {
            // Runs of spaces and tabs count as one separator and leading or trailing ones are
            // ignored, but an extra or a missing word fails.
            Assert.True(matches("\"D%% %s %a\"", "  D10\tC   0.5  "));
            Assert.False(matches("\"D%% %s %a\"", "D10 C 0.5 extra"));
            Assert.False(matches("\"D%% %s %a\"", "D10 0.5"));
        }

        [Fact]
        public void FindMatchedNumbersTheLinesAndNeedsATemplateAFileAndAFormat()
        {
            TemplateObject aTemplate = new TemplateObject("T");
            string aFile = listFile("x\nD10 C 0.5\r\n\r\nD11 C 0.5", Encoding.UTF8);
            Document aDocument = new Document();
            // With no formats, no template or no file, FindMatched returns an empty list rather
            // than throwing.
            Assert.Empty(aDocument.FindMatched(aTemplate, aFile));
            Assert.Empty(aDocument.FindMatched(null, aFile));
            aTemplate.Formats.Add(new TemplateObject.TemplateApertureFormat() { Format = "\"%s\"" });
            aTemplate.Formats.Add(new TemplateObject.TemplateApertureFormat() { Format = "\"D%% C %a\"" });
            Assert.Empty(aDocument.FindMatched(aTemplate, null));
            Assert.Equal(new[] { 0, 1, 3 }, aDocument.FindMatched(aTemplate, aFile));
        }

        [Fact]
        public void AnUnreadableListSetsTheErrorAndThrows()
        {
            TemplateObject aTemplate = new TemplateObject("T");
            aTemplate.Formats.Add(new TemplateObject.TemplateApertureFormat() { Format = "\"%s\"" });
            Document aDocument = new Document();
            // A missing file throws an IOException subtype and still leaves ErrorMessage set.
            Assert.ThrowsAny<IOException>(() => aDocument.FindMatched(aTemplate, Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt")));
            Assert.False(string.IsNullOrEmpty(aDocument.ErrorMessage));
        }
        #endregion
    }
}
