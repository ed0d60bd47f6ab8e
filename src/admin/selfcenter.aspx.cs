/*
 * Shows the signed-in admin's name and lets them change their password. Page_Load loads the admin
 * row for Session["user"] and keeps its stored password hash in a field, and the button handler
 * checks the old password and the new pair against it before updating the row.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class SelfCenter : System.Web.UI.Page
{
    /// <summary>
    /// Page_Load fills this again on every request, including the postback that runs the click
    /// handler.
    /// </summary>
    private string password;

    protected void Page_Load(object sender, EventArgs e)
    {
        DataSetTableAdapters.AdminTableAdapter adminAD = new DataSetTableAdapters.AdminTableAdapter();
        DataTable info = adminAD.GetDataByID(Session["user"].ToString());
        // Requires a row for the session ID; an empty table throws here.
        DataRow admin = info.Rows[0];
        lblAdminName.Text = admin["A_name"].ToString();//显示该管理员的姓名
        password = admin["A_password"].ToString();//获取该管理员的密码
    }
    //点击按钮修改密码
    protected void btnChangePwd_Click(object sender, EventArgs e)
    {
        //检查输入的原密码是否正确
        if (FormsAuthentication.HashPasswordForStoringInConfigFile(txtOldPwd.Text, "MD5").ToLower().Equals(password))
        {
            //检查两次输入的新密码是否一致
            DataSetTableAdapters.AdminTableAdapter adminAD = new DataSetTableAdapters.AdminTableAdapter();
            if (txtNewPwd.Text.Equals(txtNewPwd2.Text))
            {
                //修改密码并更新到admin表中
                adminAD.UpdatePassword(FormsAuthentication.HashPasswordForStoringInConfigFile(txtNewPwd.Text, "MD5").ToLower(), Session["user"].ToString());
                // Each branch registers a script under the same "msg" key, so one message appears
                // per click.
                ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "msg", "msg('修改成功！')", true);
            }
            else
            {
                ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "msg", "msg('两次输入的密码不一致！')", true);
            }
        }
        else
        {
            ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "msg", "msg('请输入正确的原密码！')", true);
        }

    }
}
