<%@ Page Language="C#" %>
<script runat="server">
    //点击按钮登录：检查账号和密码，正确则进入个人中心
    protected void btnLogin_Click(object sender, EventArgs e)
    {
        System.Data.DataTable info = new DataSetTableAdapters.AdminTableAdapter().GetDataByID(txtID.Text);
        if (info.Rows.Count > 0 && info.Rows[0]["A_password"].Equals(FormsAuthentication.HashPasswordForStoringInConfigFile(txtPwd.Text, "MD5").ToLower()))
        {
            Session["user"] = txtID.Text;
            Response.Redirect("selfcenter.aspx");
        }
    }
</script>
<html><body><form runat="server">
账号<asp:TextBox ID="txtID" runat="server" />
密码<asp:TextBox ID="txtPwd" runat="server" TextMode="Password" />
<asp:Button ID="btnLogin" runat="server" Text="登录" OnClick="btnLogin_Click" />
</form></body></html>
