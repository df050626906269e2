using System.Net;
using System.Text.RegularExpressions;

namespace UDTalk
{
    /// <summary>
    /// 자막 HTML과 평문 사이를 변환하는 클래스이다.
    /// </summary>
    public static class OxkConverter
    {
        private const string PlainPage = "<html><head><meta charset=\"utf-8\"></head><body></body></html>";

        public static string makeHTMLtoText(string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return "";
            }
            string text = Regex.Replace(html, @"<br\s*/?>", "\r\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", "");
            return WebUtility.HtmlDecode(text);
        }

        /// <summary>
        /// The caption goes into the template's body (or at its end when it has none). A vertical
        /// arrangement writes top to bottom.
        /// </summary>
        public static string makeHTML(string text, string arrangement, string alignment, string fontSize, string width, string baseHTML)
        {
            string page = string.IsNullOrEmpty(baseHTML) ? PlainPage : baseHTML;
            string writingMode = (arrangement ?? "").ToLower().StartsWith("vert") ? "vertical-rl" : "horizontal-tb";
            string caption = string.Format(
                "<div style=\"text-align:{0};writing-mode:{1};font-size:{2}pt;width:{3}px\">{4}</div>",
                string.IsNullOrEmpty(alignment) ? "left" : alignment.ToLower(), writingMode, fontSize, width, text);
            int bodyEnd = page.ToLower().LastIndexOf("</body>");
            return bodyEnd < 0 ? page + caption : page.Insert(bodyEnd, caption);
        }
    }
}
