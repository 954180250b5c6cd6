<%@ WebHandler Class="SelraVan.Web.Plugin.XunJia2.ajax" %>
