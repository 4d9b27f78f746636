namespace AppApproval
{
    public partial class _Default
    {
        protected global::System.Web.UI.WebControls.Label lblUser;

        protected global::System.Web.UI.WebControls.Label lblApplication;

        protected global::System.Web.UI.WebControls.Label lblComment;

        protected global::System.Web.UI.WebControls.TextBox txtComments;

        protected global::System.Web.UI.WebControls.DropDownList ddlApprove;

        protected global::System.Web.UI.WebControls.Button btnSubmit;
    }
}
