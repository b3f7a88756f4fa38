<%@ Page Language="C#" AutoEventWireup="true" CodeFile="TaskInfoView.aspx.cs" Inherits="MIS_Task_TaskInfoView" %>
<html>
<body>
<form runat="server">
    项目：<asp:Label ID="lblName" runat="server" /><br />
    标题：<asp:Label ID="lblTitle" runat="server" /><br />
    状态：<asp:Label ID="lblProStatus" runat="server" /><br />
    时间：<asp:Label ID="lblCreateTime" runat="server" /><br />
    类型：<asp:Label ID="lblType" runat="server" /><br />
    级别：<asp:Label ID="lblLevel" runat="server" /><br />
    发布人：<asp:Label ID="lblInputer" runat="server" /><br />
    内容：<asp:Label ID="lblContent" runat="server" /><br />
    <asp:LinkButton ID="lbtSet" runat="server" OnClick="lbtSet_Click">标记完成</asp:LinkButton>
</form>
</body>
</html>
