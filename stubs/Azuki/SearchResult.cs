// Stand-in for the Azuki editor control, written for this program: only the members the roll
// editor uses.
namespace Sgry.Azuki
{
    /// <summary>
    /// A match found by Document.FindNext or FindPrev: the text from Begin up to, not including, End.
    /// </summary>
    public class SearchResult
    {
        internal SearchResult(int begin, int end)
        {
            Begin = begin;
            End = end;
        }

        public int Begin { get; }

        public int End { get; }
    }
}
