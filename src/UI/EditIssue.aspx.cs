/*
 * Code-behind for the edit page, which reads the issue ID that Home put in session state. On the
 * first request it fills the status drop-down and then loads the issue and selects its status.
 * That order matters, because an item must exist before it can be selected. The update handler
 * reloads the issue, overwrites title, description and status from the form, and saves it. It then
 * shows the ID or a generic error.
 */
using IssuesManagement.SiteDAL.Interface;
using IssuesManagement.SiteDAL.SiteObjects;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using IssuesManagement.SiteDAL.Factory;

namespace IssuesManagement.UI
{
    public partial class EditIssue : System.Web.UI.Page
    {

        /// <summary>
        /// Each request gets a new page and so a new repository and context.
        /// </summary>
        private IIssues _Iissues = InterfaceFactory.GetIssueManagementInterface();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                LabelMessage.Text = string.Empty;
                GetStatusValues();
                GetIssuetoUpdate();
            }
        }



        private void GetStatusValues()
        {

            // get the list of Status Values

            DropDownListStatus.DataSource = _Iissues.GetListOfStatusValues();
            // Binding a List<string> makes each item's text and value the same status string.
            DropDownListStatus.DataBind();
            

        }

        // Global object used to set and return information
        IssueObject _issue = null;

        private void GetIssuetoUpdate()
        {
            // get the issue from the data base
            try
            {
                // Example: a session value of "42" becomes GetIssue(42). A missing entry or
                // non-numeric text throws and is caught below, leaving _issue null so the form
                // stays empty.
                _issue = _Iissues.GetIssue(Convert.ToInt32(Session["issueID"].ToString()));
            }
            catch
            {
                LabelMessage.Text = string.Format("Something went wrong");
                LabelMessage.ForeColor = System.Drawing.Color.Red;
            }

            if (_issue != null)
            {
                TextBoxTitle.Text = _issue.Title;
                TextBoxDesc.Text = _issue.Description;
                // Trimmed to match the trimmed drop-down texts from GetListOfStatusValues.
                DropDownListStatus.Items.FindByText(_issue.Status.Trim()).Selected = true;
            }

        }

        protected void ButtonUpdate_Click(object sender, EventArgs e)
        {


            // The issue is fetched again because the page object, and so the _issue field, is new
            // on each postback, and Page_Load loads it only on the first request.
            try
            {
                // Get the issue from the DB
                _issue = _Iissues.GetIssue(Convert.ToInt32(Session["issueID"].ToString()));
                // update it
                _issue.Title = TextBoxTitle.Text;
                _issue.Description = TextBoxDesc.Text;
                // This is the status text itself, because the list was bound from plain strings.
                _issue.Status = DropDownListStatus.SelectedValue;
                // UpdateIssue stamps its own DateLastUpdate, so this value is not stored.
                _issue.UpdateDate = DateTime.Now;

                int i = _Iissues.UpdateIssue(_issue);
                LabelMessage.Text = string.Format("You have successfully updated issue {0}", i);
                LabelMessage.ForeColor = System.Drawing.Color.Red;

            }
            catch
            {
                LabelMessage.Text = string.Format("Something went wrong");
                LabelMessage.ForeColor = System.Drawing.Color.Red;
            }



        }
    }
}
