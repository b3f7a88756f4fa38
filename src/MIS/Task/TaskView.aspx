<%@ Page Language="C#" %>
<% Response.Redirect("TaskEvent.aspx?TID=" + Server.UrlEncode(Request.QueryString["ID"])); %>
