/*
 * Holds one inquiry's fields, which the insert passes in this declaration order; keep the table
 * columns and the insert in step when changing them.
 */
using System;

namespace SelraVan.Web.Plugin.XunJia2.Model
{
    /// <summary>
    /// 询价
    /// </summary>
    public class xunjia
    {
        /// <summary>
        /// Unset numbers stay 0 and unset strings stay null when inserted.
        /// </summary>
        public int articleId { get; set; }
        public int type_id { get; set; }
        public DateTime add_time { get; set; }
        public string articleTitle { get; set; }
        public string content { get; set; }
        public string link_name { get; set; }
        public string link_tel { get; set; }
        public string email { get; set; }
        public string title { get; set; }
    }
}
