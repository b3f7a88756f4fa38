<%@ Page Language="C#" AutoEventWireup="true" CodeFile="AddTalk.aspx.cs" Inherits="MIS_Task_AddTalk" %>
<html>
<body>
<form runat="server">
    项目：<asp:Label ID="lblName" runat="server" /><br />
    标题：<asp:TextBox ID="txtTitle" runat="server" /><br />
    内容：<asp:TextBox ID="txtContent" runat="server" TextMode="MultiLine" /><br />
    共享：<asp:TextBox ID="TextIsShare" runat="server" /><br />
    级别：<asp:DropDownList ID="drLevel" runat="server">
        <asp:ListItem Value="0">不重要不紧急</asp:ListItem>
        <asp:ListItem Value="1">重要</asp:ListItem>
        <asp:ListItem Value="2">紧急</asp:ListItem>
        <asp:ListItem Value="3">重要且紧急</asp:ListItem>
    </asp:DropDownList><br />
    <asp:Button ID="Button1" runat="server" Text="保存" OnClick="Button1_Click" />
</form>
</body>
</html>
