public partial class SelfCenter
{
    protected global::System.Web.UI.WebControls.Label lblAdminName;

    protected global::System.Web.UI.WebControls.TextBox txtOldPwd;

    protected global::System.Web.UI.WebControls.TextBox txtNewPwd;

    protected global::System.Web.UI.WebControls.TextBox txtNewPwd2;

    protected global::System.Web.UI.WebControls.Button btnChangePwd;
}
