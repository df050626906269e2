// Stand-in for the Azuki editor control, written for this program: only the members the roll
// editor uses. These option types are display settings; the stand-in keeps them as values.
using System;
using System.Drawing;

namespace Sgry.Azuki
{
    [Flags]
    public enum DrawingOption
    {
        DrawsSpace = 0x1,
        DrawsFullWidthSpace = 0x2,
        DrawsTab = 0x4,
        DrawsEol = 0x8,
        HighlightCurrentLine = 0x10,
        ShowsLineNumber = 0x20,
        ShowsHRuler = 0x40,
        ShowsDirtBar = 0x80,
        HighlightsMatchedBracket = 0x100
    }

    public enum ViewType
    {
        WrappedProportional
    }

    public enum CharClass
    {
        Comment
    }

    public class FontInfo
    {
        public string Name { get; set; }

        public int Size { get; set; }

        public FontStyle Style { get; set; }
    }
}
