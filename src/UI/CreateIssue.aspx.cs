/*
 * Code-behind for the create page. The button handler builds an IssueObject from the two text
 * boxes with status Open and passes it to the repository. It then shows either the new ID or a
 * generic failure message, and clears the inputs in both cases.
 */
using IssuesManagement.SiteDAL.Factory;
using IssuesManagement.SiteDAL.Interface;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using IssuesManagement.SiteDAL.SiteObjects;

namespace IssuesManagement.UI
{
    public partial class CreateIssue : System.Web.UI.Page
    {

        private IIssues _Iissues = InterfaceFactory.GetIssueManagementInterface();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
               LabelMessage.Text = string.Empty;
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            IssueObject _issue = new IssueObject();

            _issue.Title = TextBoxTitle.Text;
            _issue.Description = TextBoxDesc.Text;
            // The repository sets its own DateCreated, so this value is not stored.
            _issue.CreateDate = DateTime.Now;
            _issue.Status = "Open";

            try
            {

                // Returns the new issue's ID, read back after SaveChanges.
                int i = _Iissues.CreateNewIssue(_issue);

                LabelMessage.Text = string.Format("Congratulations you have created issue {0}", i);
                LabelMessage.ForeColor = System.Drawing.Color.Red;

            }
            catch
            {
                // Any exception, including a database failure, lands here, and no details are
                // shown to the user.
                LabelMessage.Text = string.Format("Something went horribly wrong");
                LabelMessage.ForeColor = System.Drawing.Color.Red;
            }


            // resest the controls
            TextBoxDesc.Text = string.Empty;
            // Runs after both success and failure, so the entered text is lost either way.
            TextBoxTitle.Text = string.Empty;

        }
    }
}
