using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GALDELIO.Protomat.ATE.Controls
{
    /// <summary>
    /// The text box of the list editor: finds the words and lines of its text and colours their
    /// background, leaving the user's selection as it was.
    /// </summary>
    public class ATERichTextBox : RichTextBox
    {
        /// <summary>
        /// A word of the text: the indices in Text of its first and last character.
        /// </summary>
        public class TextWord
        {
            public int StartInd;
            public int EndInd;

            public bool Contains(int theIndex)
            {
                return StartInd <= theIndex && theIndex <= EndInd;
            }
        }

        private bool myIsColouring = false;
        private int myLastSelectionStart = -1;
        private int myLastSelectionLength = -1;

        /// <summary>
        /// The words of the line in order, split at white space.
        /// </summary>
        public IList<TextWord> GetWords(int theLine)
        {
            IList<TextWord> aWords = new List<TextWord>();
            if (theLine >= 0 && theLine < Lines.Length)
            {
                int aLineStart = GetFirstCharIndexFromLine(theLine);
                foreach (Match aMatch in Regex.Matches(Lines[theLine], @"\S+"))
                {
                    aWords.Add(new TextWord() { StartInd = aLineStart + aMatch.Index, EndInd = aLineStart + aMatch.Index + aMatch.Length - 1 });
                }
            }
            return aWords;
        }

        /// <summary>
        /// The index of the first line equal to theText, else UIController.InvalidInd.
        /// </summary>
        public int FindLineIndex(string theText)
        {
            int aLine = Array.IndexOf(Lines, theText);
            return aLine < 0 ? UIController.InvalidInd : aLine;
        }

        public void ChangeLineBackground(int theLine, Color theColor)
        {
            if (theLine >= 0 && theLine < Lines.Length)
            {
                ChangeBackground(GetFirstCharIndexFromLine(theLine), Lines[theLine].Length, theColor);
            }
        }

        public void ChangeLineBackground(IList<int> theLines, Color theColor)
        {
            foreach (int aLine in theLines)
            {
                ChangeLineBackground(aLine, theColor);
            }
        }

        public void ChangeSelectionBackground(Color theColor)
        {
            ChangeBackground(SelectionStart, SelectionLength, theColor);
        }

        public void ChangeBackground(int theStart, int theLength, Color theColor)
        {
            // The text is selected to colour it, so the selection events are held back meanwhile.
            myIsColouring = true;
            int aSelectionStart = SelectionStart;
            int aSelectionLength = SelectionLength;
            Select(theStart, theLength);
            SelectionBackColor = theColor;
            formatMonoBackground(theColor);
            Select(aSelectionStart, aSelectionLength);
            myIsColouring = false;
        }

        /// <summary>
        /// Mono's SelectionBackColor only keeps the colour: there the text box's document, which
        /// draws the background of its text, takes it for the selection.
        /// </summary>
        private void formatMonoBackground(Color theColor)
        {
            FieldInfo aDocumentField = typeof(TextBoxBase).GetField("document", BindingFlags.Instance | BindingFlags.NonPublic);
            if (Type.GetType("Mono.Runtime") == null || aDocumentField == null || SelectionLength == 0)
            {
                return;
            }
            BindingFlags aMembers = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            object aDocument = aDocumentField.GetValue(this);
            Type aType = aDocument.GetType();
            object aStart = aType.GetField("selection_start", aMembers).GetValue(aDocument);
            object aEnd = aType.GetField("selection_end", aMembers).GetValue(aDocument);
            FieldInfo aLine = aStart.GetType().GetField("line", aMembers);
            FieldInfo aPos = aStart.GetType().GetField("pos", aMembers);
            Type aSpecified = aType.Assembly.GetType("System.Windows.Forms.FormatSpecified");
            MethodInfo aFormatText = aType.GetMethod("FormatText", aMembers, null,
                new Type[] { aLine.FieldType, typeof(int), aLine.FieldType, typeof(int), typeof(Font), typeof(Color), typeof(Color), aSpecified }, null);
            aFormatText.Invoke(aDocument, new object[] { aLine.GetValue(aStart), (int)aPos.GetValue(aStart) + 1, aLine.GetValue(aEnd), (int)aPos.GetValue(aEnd) + 1,
                null, Color.Empty, theColor, Enum.Parse(aSpecified, "BackColor") });
            Invalidate();
        }

        protected override void OnSelectionChanged(EventArgs theArgs)
        {
            if (!myIsColouring)
            {
                myLastSelectionStart = SelectionStart;
                myLastSelectionLength = SelectionLength;
                base.OnSelectionChanged(theArgs);
            }
        }

        /// <summary>
        /// Mono raises SelectionChanged only where the selection's start moves: a selection that
        /// grows from its start is told once the mouse or the key lets go.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs theArgs)
        {
            base.OnMouseUp(theArgs);
            raiseSelectionChanged();
        }

        protected override void OnKeyUp(KeyEventArgs theArgs)
        {
            base.OnKeyUp(theArgs);
            raiseSelectionChanged();
        }

        private void raiseSelectionChanged()
        {
            if (SelectionStart != myLastSelectionStart || SelectionLength != myLastSelectionLength)
            {
                OnSelectionChanged(EventArgs.Empty);
            }
        }
    }
}
