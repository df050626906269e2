// Stand-in for the Azuki editor control, written for this program: only the members the roll
// editor uses. View lines are the lines the TextBox shows, so a wrapped document line is several.
using System;
using Sgry.Azuki.WinForms;

namespace Sgry.Azuki
{
    public class View
    {
        readonly AzukiControl owner;

        internal View(AzukiControl owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Scrolls so that this view line is the top one, as far as the text allows. It can only
        /// be set: Mono's TextBox does not tell which line is on top.
        /// </summary>
        public int FirstVisibleLine
        {
            set
            {
                if (!owner.IsHandleCreated)
                {
                    return;
                }
                int head = owner.GetFirstCharIndexFromLine(value);
                if (head >= 0)
                {
                    owner.ScrollToTop(head);
                }
            }
        }

        public int GetLineIndexFromCharIndex(int charIndex)
        {
            if (charIndex < 0 || charIndex > owner.TextLength)
            {
                throw new ArgumentOutOfRangeException(nameof(charIndex));
            }
            // Mono counts these lines from 1 and Windows from 0; counting from the first
            // character's line gives 0-based lines on both.
            return owner.GetLineFromCharIndex(charIndex) - owner.GetLineFromCharIndex(0);
        }

        public void ScrollToCaret()
        {
            owner.ScrollToCaret();
        }

        /// <summary>
        /// Nothing to do: the TextBox keeps its own column for the Up and Down keys and starts it
        /// afresh from wherever the caret is put.
        /// </summary>
        public void SetDesiredColumn()
        {
        }
    }
}
