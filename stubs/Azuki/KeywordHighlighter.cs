// Stand-in for the Azuki editor control, written for this program: only the members the roll
// editor uses. The highlighter only keeps its rules; the stand-in control draws no colours.
using System;
using System.Collections.Generic;

namespace Sgry.Azuki.Highlighter
{
    public class KeywordHighlighter
    {
        readonly List<KeyValuePair<string, CharClass>> lineHighlights = new List<KeyValuePair<string, CharClass>>();

        /// <summary>
        /// Registers a rule that colours a line from openingText to its end with klass.
        /// </summary>
        public void AddLineHighlight(string openingText, CharClass klass)
        {
            if (string.IsNullOrEmpty(openingText))
            {
                throw new ArgumentException("The opening text is empty.", nameof(openingText));
            }
            lineHighlights.Add(new KeyValuePair<string, CharClass>(openingText, klass));
        }
    }
}
