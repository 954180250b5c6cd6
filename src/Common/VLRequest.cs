/*
 * Reads named query or form values from the current request, returning "" when a value is missing.
 */
using System.Web;

namespace SelraVan.Common
{
    /// <summary>
    /// 请求参数读取
    /// </summary>
    public class VLRequest
    {
        public static string GetQueryString(string name)
        {
            return HttpContext.Current.Request.QueryString[name] ?? "";
        }

        public static string GetFormString(string name)
        {
            // Unvalidated skips ASP.NET request validation, so markup posted in form fields does
            // not throw.
            return HttpContext.Current.Request.Unvalidated.Form[name] ?? "";
        }
    }
}
