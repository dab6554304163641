namespace IssuesManagement.UI
{
    public partial class CreateIssue
    {
        protected global::System.Web.UI.WebControls.Label Label1;

        protected global::System.Web.UI.WebControls.Label LabelTitle;

        protected global::System.Web.UI.WebControls.TextBox TextBoxTitle;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorTitle;

        protected global::System.Web.UI.WebControls.Label LabelDesc;

        protected global::System.Web.UI.WebControls.TextBox TextBoxDesc;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorDesc;

        protected global::System.Web.UI.WebControls.Label LabelMessage;

        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::System.Web.UI.WebControls.Button Button2;
    }
}
