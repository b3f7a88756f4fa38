<%@ Page Language="C#" AutoEventWireup="true" CodeFile="TaskEvent.aspx.cs" Inherits="MIS_Task_TaskEvent" %>
<html>
<body>
<form method="get" action="TaskEvent.aspx">
    <input type="hidden" name="TID" value="<%= HttpUtility.HtmlEncode(Request.QueryString["TID"]) %>" />
    <select name="sta">
        <option value="">全部</option>
        <option value="0">进行中</option>
        <option value="1">已完成</option>
    </select>
    <input type="text" name="keys" value="<%= HttpUtility.HtmlEncode(Request["keys"]) %>" />
    <input type="submit" value="查询" />
    <a href="AddTalk.aspx?TID=<%= HttpUtility.UrlEncode(Request.QueryString["TID"]) %>">添加讨论</a>
</form>
<asp:Repeater ID="Repeater1" runat="server">
    <ItemTemplate>
        <p>
            <a href="TaskInfoView.aspx?TID=<%# Eval("ProID") %>&amp;ID=<%# Eval("ID") %>"><%# HttpUtility.HtmlEncode(Eval("Title")) %></a>
            <%# GetType(Convert.ToInt32(Eval("Type"))) %> <%# GetStatus(Convert.ToInt32(Eval("Status"))) %>
            <%# HttpUtility.HtmlEncode(Eval("Inputer")) %> <%# Eval("CreateTime") %>
            <a href="AddTalk.aspx?TID=<%# Eval("ProID") %>&amp;ID=<%# Eval("ID") %>">编辑</a>
        </p>
    </ItemTemplate>
</asp:Repeater>
</body>
</html>
