namespace IssuesManagement.UI
{
    public partial class Home
    {
        protected global::System.Web.UI.WebControls.GridView GridViewIssues;

        protected global::System.Web.UI.WebControls.Label LabelMessage;

        protected global::System.Web.UI.WebControls.Button ButtonCreate;

        protected global::System.Web.UI.WebControls.Button ButtonEdit;
    }
}
