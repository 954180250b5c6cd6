/*
 * Saves an inquiry model as a new xunjia row through the SQLite helper.
 */
using SelraVan.DBUtility;

namespace SelraVan.Web.Plugin.XunJia2.BLL
{
    /// <summary>
    /// 询价
    /// </summary>
    public class xunjia
    {
        public int Add(Model.xunjia model)
        {
            // The nine values bind to the nine ? marks in this order, so they must follow the
            // table's column order after its first column.
            return DbHelperSQL.ExecuteSql("insert into xunjia values(null,?,?,?,?,?,?,?,?,?)",
                model.articleId, model.type_id, model.add_time, model.articleTitle, model.content,
                model.link_name, model.link_tel, model.email, model.title);
        }
    }
}
