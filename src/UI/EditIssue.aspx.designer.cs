namespace IssuesManagement.UI
{
    public partial class EditIssue
    {
        protected global::System.Web.UI.WebControls.Label LabelEdit;

        protected global::System.Web.UI.WebControls.Label LabelTitle;

        protected global::System.Web.UI.WebControls.TextBox TextBoxTitle;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorTitle;

        protected global::System.Web.UI.WebControls.Label LabelDesc;

        protected global::System.Web.UI.WebControls.TextBox TextBoxDesc;

        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorDesc;

        protected global::System.Web.UI.WebControls.Label Label2;

        protected global::System.Web.UI.WebControls.DropDownList DropDownListStatus;

        protected global::System.Web.UI.WebControls.Label LabelMessage;

        protected global::System.Web.UI.WebControls.Button ButtonUpdate;

        protected global::System.Web.UI.WebControls.Button ButtonHome;
    }
}
