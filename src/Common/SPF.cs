/*
 * Static converters that turn text into ints and objects into strings without throwing.
 */
namespace SelraVan.Common
{
    /// <summary>
    /// 类型转换
    /// </summary>
    public class SPF
    {
        public static int dfStrToInt32(string str)
        {
            int value;
            // Null or unparsable text such as "12a" leaves value at 0.
            int.TryParse(str, out value);
            return value;
        }

        public static string dfObjectToStr(object obj)
        {
            return obj == null ? "" : obj.ToString();
        }
    }
}
