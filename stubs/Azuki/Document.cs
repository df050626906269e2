// Stand-in for the Azuki editor control, written for this program: only the members the roll
// editor uses. The text lives in the control's TextBox; this class does the index arithmetic on it.
using System;
using System.Collections.Generic;
using Sgry.Azuki.WinForms;

namespace Sgry.Azuki
{
    /// <summary>
    /// Char indexes count every character of the control's Text, line ends included. A line ends
    /// at "\r\n", "\r" or "\n"; the line end is not part of the line's length. Text that ends with
    /// a line end has an empty last line after it.
    /// </summary>
    public class Document
    {
        readonly AzukiControl owner;

        internal Document(AzukiControl owner)
        {
            this.owner = owner;
        }

        public int CaretIndex
        {
            get { return owner.TrackedCaret; }
        }

        public int LineCount
        {
            get { return GetLineHeads(owner.Text).Count; }
        }

        public int GetLineIndexFromCharIndex(int charIndex)
        {
            string text = owner.Text;
            CheckIndex(charIndex, text.Length, nameof(charIndex));
            List<int> heads = GetLineHeads(text);
            int found = heads.BinarySearch(charIndex);
            return found >= 0 ? found : ~found - 1;
        }

        public int GetLineLength(int lineIndex)
        {
            string text = owner.Text;
            List<int> heads = GetLineHeads(text);
            CheckIndex(lineIndex, heads.Count - 1, nameof(lineIndex));
            return GetLineEnd(text, heads, lineIndex) - heads[lineIndex];
        }

        public int GetCharIndexFromLineColumnIndex(int lineIndex, int columnIndex)
        {
            string text = owner.Text;
            return GetCharIndex(text, GetLineHeads(text), lineIndex, columnIndex);
        }

        public string GetTextInRange(int beginLineIndex, int beginColumnIndex, int endLineIndex, int endColumnIndex)
        {
            string text = owner.Text;
            List<int> heads = GetLineHeads(text);
            int begin = GetCharIndex(text, heads, beginLineIndex, beginColumnIndex);
            int end = GetCharIndex(text, heads, endLineIndex, endColumnIndex);
            if (end < begin)
            {
                throw new ArgumentException("The range ends before it begins.");
            }
            return text.Substring(begin, end - begin);
        }

        /// <summary>
        /// Puts the caret at the given line and column and clears the selection.
        /// </summary>
        public void SetCaretIndex(int lineIndex, int columnIndex)
        {
            int index = GetCharIndexFromLineColumnIndex(lineIndex, columnIndex);
            owner.SetSelection(index, index);
        }

        /// <summary>
        /// Replaces the selection with text, as typing does. The caret goes after the new text.
        /// </summary>
        public void Replace(string text)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }
            int begin;
            int end;
            owner.GetSelection(out begin, out end);
            text = NormalizeEol(text);
            owner.ReplaceRange(text, begin, end);
            owner.SetSelection(begin + text.Length, begin + text.Length);
        }

        /// <summary>
        /// Replaces the text from begin up to end with text. The caret and the selection anchor
        /// keep their place in the text: one at or before begin stays, one at or after end moves
        /// with the text behind the range, and one inside the range goes to begin. So inserting at
        /// the caret leaves the caret in front of the new text.
        /// </summary>
        public void Replace(string text, int begin, int end)
        {
            if (text == null)
            {
                throw new ArgumentNullException(nameof(text));
            }
            CheckIndex(end, owner.TextLength, nameof(end));
            CheckIndex(begin, end, nameof(begin));
            text = NormalizeEol(text);
            int anchor = Shift(owner.TrackedAnchor, begin, end, text.Length);
            int caret = Shift(owner.TrackedCaret, begin, end, text.Length);
            owner.ReplaceRange(text, begin, end);
            owner.SetSelection(anchor, caret);
        }

        /// <summary>
        /// Finds the first match of value, compared ordinally, that starts at or after startIndex.
        /// Returns null when there is none.
        /// </summary>
        public SearchResult FindNext(string value, int startIndex)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            string text = owner.Text;
            CheckIndex(startIndex, text.Length, nameof(startIndex));
            if (value.Length == 0)
            {
                return null;
            }
            int found = text.IndexOf(value, startIndex, StringComparison.Ordinal);
            return found < 0 ? null : new SearchResult(found, found + value.Length);
        }

        /// <summary>
        /// Finds the last match of value, compared ordinally, that ends at or before startIndex.
        /// Returns null when there is none.
        /// </summary>
        public SearchResult FindPrev(string value, int startIndex)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            string text = owner.Text;
            CheckIndex(startIndex, text.Length, nameof(startIndex));
            if (value.Length == 0)
            {
                return null;
            }
            int found = text.Substring(0, startIndex).LastIndexOf(value, StringComparison.Ordinal);
            return found < 0 ? null : new SearchResult(found, found + value.Length);
        }

        /// <summary>
        /// Turns every line end into "\r\n", the line end a Windows TextBox shows as a line break.
        /// </summary>
        internal static string NormalizeEol(string text)
        {
            if (text == null)
            {
                return "";
            }
            return text.Replace("\r\n", "\n").Replace('\r', '\n').Replace("\n", "\r\n");
        }

        static int Shift(int index, int begin, int end, int newLength)
        {
            if (index <= begin)
            {
                return index;
            }
            if (index >= end)
            {
                return index + newLength - (end - begin);
            }
            return begin;
        }

        static List<int> GetLineHeads(string text)
        {
            var heads = new List<int> { 0 };
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
                {
                    i++;
                }
                if (text[i] == '\r' || text[i] == '\n')
                {
                    heads.Add(i + 1);
                }
            }
            return heads;
        }

        /// <summary>
        /// The index just after the line's last character, before its line end.
        /// </summary>
        static int GetLineEnd(string text, List<int> heads, int lineIndex)
        {
            if (lineIndex + 1 == heads.Count)
            {
                return text.Length;
            }
            int end = heads[lineIndex + 1] - 1;
            if (text[end] == '\n' && end > heads[lineIndex] && text[end - 1] == '\r')
            {
                end--;
            }
            return end;
        }

        static int GetCharIndex(string text, List<int> heads, int lineIndex, int columnIndex)
        {
            CheckIndex(lineIndex, heads.Count - 1, nameof(lineIndex));
            CheckIndex(columnIndex, GetLineEnd(text, heads, lineIndex) - heads[lineIndex], nameof(columnIndex));
            return heads[lineIndex] + columnIndex;
        }

        static void CheckIndex(int index, int max, string name)
        {
            if (index < 0 || index > max)
            {
                throw new ArgumentOutOfRangeException(name);
            }
        }
    }
}
