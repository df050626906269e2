// Stand-in for the Azuki editor control, written for this program: only the members the roll
// editor uses. It is a multi-line TextBox; the display options are kept as values only.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Sgry.Azuki.WinForms
{
    public class AzukiControl : TextBox
    {
        // A TextBox knows the selection only as start and length, so which end holds the caret is
        // tracked here.
        int anchor;
        int caret;

        // Above zero while this control changes the TextBox itself, so the change is not read
        // back as user input halfway.
        int updating;

        // The control keeps its own undo history: Mono's TextBox undo garbles the text after
        // changes made by code. lastText is the text as of the last recorded change.
        readonly Stack<Edit> undoStack = new Stack<Edit>();
        string lastText = "";

        public AzukiControl()
        {
            Multiline = true;
            AcceptsReturn = true;
            WordWrap = true;
            ScrollBars = ScrollBars.Vertical;
            HideSelection = false;
            // The TextBox default of 32767 characters would cut long texts.
            MaxLength = int.MaxValue;
            Document = new Document(this);
            View = new View(this);
        }

        /// <summary>
        /// Raised when the caret or the selection changes, by key or mouse input or by code.
        /// </summary>
        public event EventHandler CaretMoved;

        public Document Document { get; }

        public View View { get; }

        public int CaretIndex
        {
            get { return Document.CaretIndex; }
        }

        public int LineCount
        {
            get { return Document.LineCount; }
        }

        public bool IsReadOnly
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }

        public int FirstVisibleLine
        {
            set { View.FirstVisibleLine = value; }
        }

        public DrawingOption DrawingOption { get; set; }

        public bool DrawsSpace
        {
            get { return (DrawingOption & DrawingOption.DrawsSpace) != 0; }
            set { DrawingOption = value ? DrawingOption | DrawingOption.DrawsSpace : DrawingOption & ~DrawingOption.DrawsSpace; }
        }

        public bool ShowsHRuler
        {
            get { return (DrawingOption & DrawingOption.ShowsHRuler) != 0; }
            set { DrawingOption = value ? DrawingOption | DrawingOption.ShowsHRuler : DrawingOption & ~DrawingOption.ShowsHRuler; }
        }

        public bool ShowsHScrollBar { get; set; } = true;

        public FontInfo FontInfo { get; set; }

        public bool MarksUri { get; set; }

        public Point ScrollPos { get; set; }

        public bool UsesStickyCaret { get; set; }

        public ViewType ViewType { get; set; }

        public int ViewWidth { get; set; }

        /// <summary>
        /// Setting the text turns its line ends into "\r\n", puts the caret at the start and clears
        /// the undo history.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                updating++;
                try
                {
                    base.Text = Document.NormalizeEol(value);
                }
                finally
                {
                    updating--;
                }
                undoStack.Clear();
                lastText = base.Text;
                SetSelection(0, 0);
            }
        }

        internal int TrackedAnchor
        {
            get
            {
                SyncSelection();
                return anchor;
            }
        }

        internal int TrackedCaret
        {
            get
            {
                SyncSelection();
                return caret;
            }
        }

        /// <summary>
        /// Selects from anchor to caret; caret may be the smaller one. Equal values put the caret
        /// there with nothing selected.
        /// </summary>
        public void SetSelection(int anchor, int caret)
        {
            int length = TextLength;
            if (anchor < 0 || anchor > length)
            {
                throw new ArgumentOutOfRangeException(nameof(anchor));
            }
            if (caret < 0 || caret > length)
            {
                throw new ArgumentOutOfRangeException(nameof(caret));
            }
            updating++;
            try
            {
                Select(Math.Min(anchor, caret), Math.Abs(caret - anchor));
            }
            finally
            {
                updating--;
            }
            SetTracked(anchor, caret);
        }

        /// <summary>
        /// Gives the selection with begin never after end. Both are the caret when nothing is
        /// selected.
        /// </summary>
        public void GetSelection(out int begin, out int end)
        {
            SyncSelection();
            begin = Math.Min(anchor, caret);
            end = Math.Max(anchor, caret);
        }

        public new void SelectAll()
        {
            SetSelection(0, TextLength);
        }

        /// <summary>
        /// Deletes the selection, or the character after the caret when nothing is selected.
        /// </summary>
        public void Delete()
        {
            int begin;
            int end;
            GetSelection(out begin, out end);
            if (begin == end)
            {
                string text = Text;
                if (end == text.Length)
                {
                    return;
                }
                end += text[end] == '\r' && end + 1 < text.Length && text[end + 1] == '\n' ? 2 : 1;
            }
            Document.Replace("", begin, end);
        }

        /// <summary>
        /// Takes back the latest change, typed or made by code, and puts the caret after the text
        /// it brings back. Each call takes back one more change.
        /// </summary>
        public new void Undo()
        {
            if (undoStack.Count == 0)
            {
                return;
            }
            Edit edit = undoStack.Pop();
            updating++;
            try
            {
                Select(edit.Index, edit.Inserted.Length);
                SelectedText = edit.Removed;
            }
            finally
            {
                updating--;
            }
            lastText = base.Text;
            SetSelection(edit.Index + edit.Removed.Length, edit.Index + edit.Removed.Length);
        }

        /// <summary>
        /// Nothing to do: the TextBox draws its own caret.
        /// </summary>
        public void UpdateCaretGraphic()
        {
        }

        /// <summary>
        /// Puts text in place of begin..end and records the change for Undo. The caller sets the
        /// selection afterwards.
        /// </summary>
        internal void ReplaceRange(string text, int begin, int end)
        {
            updating++;
            try
            {
                Select(begin, end - begin);
                SelectedText = text;
            }
            finally
            {
                updating--;
            }
            RecordEdit(false);
        }

        /// <summary>
        /// Scrolls the TextBox so that the line holding charIndex is on top, leaving the selection
        /// as it was. Scrolling to the end first makes the second scroll go upwards, which stops
        /// with the caret's line on top.
        /// </summary>
        internal void ScrollToTop(int charIndex)
        {
            int begin = SelectionStart;
            int length = SelectedText.Length;
            updating++;
            try
            {
                Select(TextLength, 0);
                ScrollToCaret();
                Select(charIndex, 0);
                ScrollToCaret();
                Select(begin, length);
            }
            finally
            {
                updating--;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (updating == 0)
            {
                RecordEdit(true);
            }
            base.OnTextChanged(e);
            SyncSelection();
        }

        protected override void WndProc(ref Message m)
        {
            // WM_CONTEXTMENU: Mono's TextBox answers it with its own menu and never shows the
            // ContextMenuStrip it is given, so the strip the owner assigns is shown here.
            if (m.Msg == 0x7B && ContextMenuStrip != null)
            {
                ContextMenuStrip.Show(this, PointToClient(MousePosition));
                return;
            }
            base.WndProc(ref m);
            // Keys, IME input and the mouse move the caret inside the base handling, so the
            // selection is read back after it.
            bool isKey = m.Msg >= 0x100 && m.Msg <= 0x109;
            bool isIme = m.Msg >= 0x10D && m.Msg <= 0x10F;
            bool isMouse = m.Msg >= 0x200 && m.Msg <= 0x209;
            if (isKey || isIme || isMouse)
            {
                SyncSelection();
            }
        }

        /// <summary>
        /// Reads the TextBox selection into anchor and caret. When one end of the old selection is
        /// kept, that end stays the anchor, so a selection grown to the left has its caret at the
        /// start.
        /// </summary>
        void SyncSelection()
        {
            if (updating > 0)
            {
                return;
            }
            // Mono's SelectionLength counts line ends wrongly; the selected text has the right length.
            int begin = SelectionStart;
            int end = begin + SelectedText.Length;
            if (begin == Math.Min(anchor, caret) && end == Math.Max(anchor, caret))
            {
                return;
            }
            if (begin < end && end == anchor)
            {
                SetTracked(end, begin);
            }
            else
            {
                SetTracked(begin, end);
            }
        }

        /// <summary>
        /// Records the difference between lastText and the text now as one change. A typed
        /// character right after a typed run of inserted text joins that run, so Undo takes back
        /// a whole typed run.
        /// </summary>
        void RecordEdit(bool joinTyping)
        {
            string text = base.Text;
            int prefix = 0;
            while (prefix < lastText.Length && prefix < text.Length && lastText[prefix] == text[prefix])
            {
                prefix++;
            }
            int suffix = 0;
            while (suffix < lastText.Length - prefix && suffix < text.Length - prefix
                && lastText[lastText.Length - 1 - suffix] == text[text.Length - 1 - suffix])
            {
                suffix++;
            }
            var edit = new Edit
            {
                Index = prefix,
                Removed = lastText.Substring(prefix, lastText.Length - prefix - suffix),
                Inserted = text.Substring(prefix, text.Length - prefix - suffix),
                Typed = joinTyping
            };
            lastText = text;
            if (edit.Removed.Length == 0 && edit.Inserted.Length == 0)
            {
                return;
            }
            if (joinTyping && undoStack.Count > 0 && edit.Removed.Length == 0 && edit.Inserted.Length == 1)
            {
                Edit last = undoStack.Peek();
                if (last.Typed && last.Removed.Length == 0 && last.Index + last.Inserted.Length == edit.Index)
                {
                    last.Inserted += edit.Inserted;
                    return;
                }
            }
            undoStack.Push(edit);
        }

        void SetTracked(int newAnchor, int newCaret)
        {
            bool moved = newAnchor != anchor || newCaret != caret;
            anchor = newAnchor;
            caret = newCaret;
            if (moved)
            {
                CaretMoved?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// One change for Undo: at Index, Removed was replaced by Inserted, by input or by code.
        /// </summary>
        class Edit
        {
            public int Index;
            public string Removed;
            public string Inserted;
            public bool Typed;
        }
    }
}
