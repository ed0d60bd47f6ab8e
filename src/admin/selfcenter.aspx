<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="selfcenter.aspx.cs" Inherits="SelfCenter" %>
<html><head><script>function msg(text) { alert(text); }</script></head>
<body><form runat="server"><asp:ScriptManager runat="server" />
<asp:Label ID="lblAdminName" runat="server" />
原密码<asp:TextBox ID="txtOldPwd" runat="server" TextMode="Password" />
新密码<asp:TextBox ID="txtNewPwd" runat="server" TextMode="Password" />
确认新密码<asp:TextBox ID="txtNewPwd2" runat="server" TextMode="Password" />
<asp:Button ID="btnChangePwd" runat="server" Text="修改密码" OnClick="btnChangePwd_Click" />
</form></body></html>
