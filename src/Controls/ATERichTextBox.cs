using System;
using System.Collections.Generic;
using System.Drawing;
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
            SelectionBackColor = theColor;
        }

        public void ChangeBackground(int theStart, int theLength, Color theColor)
        {
            // The text is selected to colour it, so the selection events are held back meanwhile.
            myIsColouring = true;
            int aSelectionStart = SelectionStart;
            int aSelectionLength = SelectionLength;
            Select(theStart, theLength);
            SelectionBackColor = theColor;
            Select(aSelectionStart, aSelectionLength);
            myIsColouring = false;
        }

        protected override void OnSelectionChanged(EventArgs theArgs)
        {
            if (!myIsColouring)
            {
                base.OnSelectionChanged(theArgs);
            }
        }
    }
}
