/*
 * Handles inquiry form posts: the query-string "action" picks the operation, and "add" reads the
 * posted fields, builds an inquiry record, stores it and answers with a small JSON object of
 * status and msg. Status 1 means stored; status 0 carries the error message. The session marker
 * interface gives the handler access to session state.
 */
using System;
using System.Web;

using SelraVan.Common;
using SelraVan.DBUtility;
using SelraVan.Web.Plugin.XunJia2.BLL;
using SelraVan.Web.Plugin.XunJia2.Model;

namespace SelraVan.Web.Plugin.XunJia2
{
    /// <summary>
    /// 询价提交处理
    /// </summary>
    public class ajax : IHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            string action = VLRequest.GetQueryString("action");

            // Only "add" is handled; any other or missing action writes an empty response.
            switch (action)
            {
                case "add":
                    {
                        xunjia_add(context);
                        break;
                    }
            }
        }

        private void xunjia_add(HttpContext context)
        {
            BLL.xunjia XunJiaBll = new BLL.xunjia();
            Model.xunjia model = new Model.xunjia();

            string txtCode = VLRequest.GetFormString("txtCode");
            string id = VLRequest.GetFormString("id");
            string type_id = VLRequest.GetFormString("type_id");
            string txtTitle = VLRequest.GetFormString("txtTitle");
            string txtTitle2 = VLRequest.GetFormString("txtTitle2");
            string txtContent = VLRequest.GetFormString("txtContent");
            string txtEmail = VLRequest.GetFormString("txtEmail");
            string txtLink_name = VLRequest.GetFormString("txtLink_name");
            string txtLink_tel = VLRequest.GetFormString("txtLink_tel");

            // The description is the only required field, so an empty value returns status 0
            // before any record is built or stored.
            if (string.IsNullOrEmpty(txtContent))
            {
                context.Response.Write("{\"status\": 0, \"msg\": \"对不起，请输入备注描述!\"}");
                return;
            }

            model.articleId = Common.SPF.dfStrToInt32(Common.Utils.DropHTML(id));
            // The content and the article title go through ToHtml, while the other text fields go
            // through DropHTML.
            model.content = Common.Utils.ToHtml(txtContent);
            model.articleTitle = Common.Utils.ToHtml(txtTitle);
            model.link_name = Common.Utils.DropHTML(txtLink_name);
            model.link_tel = Common.Utils.DropHTML(txtLink_tel);
            // The time is set on the server, not taken from the form.
            model.add_time = DateTime.Now;
            model.type_id = Common.SPF.dfStrToInt32(Common.Utils.DropHTML(type_id));
            model.email = Common.SPF.dfObjectToStr(Common.Utils.DropHTML(txtEmail));
            model.title = Common.SPF.dfObjectToStr(Common.Utils.DropHTML(txtTitle2));


            // A result above zero from Add counts as success; zero or below writes the failure
            // message.
            if (XunJiaBll.Add(model) > 0)
            {
                context.Response.Write("{\"status\": 1, \"msg\": \"提交信息成功！\"}");
            }
            else
            {
                context.Response.Write("{\"status\": 0, \"msg\": \"提交信息失败\"}");
            }
        }

        public bool IsReusable
        {
            get
            {
                // Returning false makes ASP.NET use a new handler instance for each request.
                return false;
            }
        }
    }
}
