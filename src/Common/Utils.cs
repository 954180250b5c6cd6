/*
 * Static helpers that strip tags from markup or turn plain text into encoded HTML.
 */
using System.Text.RegularExpressions;
using System.Web;

namespace SelraVan.Common
{
    /// <summary>
    /// 字符串处理
    /// </summary>
    public class Utils
    {
        public static string DropHTML(string str)
        {
            return Regex.Replace(str, "<[^>]*>", "").Trim();
        }

        public static string ToHtml(string str)
        {
            // Encoding runs first so the inserted <br/> tags are not escaped.
            return Regex.Replace(HttpUtility.HtmlEncode(str), "\r?\n", "<br/>");
        }
    }
}
