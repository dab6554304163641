/*
 * Code-behind for the home page. It lists issues in a grid on the first load. When Edit is clicked
 * with a row selected, it puts that row's ID in session state and redirects to the edit page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using IssuesManagement.SiteDAL.Interface;
using IssuesManagement.SiteDAL.Factory;

namespace IssuesManagement.UI
{
    public partial class Home : System.Web.UI.Page
    {

        IIssues _Iissues= InterfaceFactory.GetIssueManagementInterface();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                LabelMessage.Text = string.Empty;
                // Bound only on the first request; postbacks rely on the grid's saved state.
                GridViewIssues.DataSource = _Iissues.GetListOFIssues();
                GridViewIssues.DataBind();
            }
        }
       

        protected void ButtonEdit_Click1(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no row is selected.
            if (GridViewIssues.SelectedIndex >=0)
            {
                // Takes the text of the second cell, so that column must hold the issue ID;
                // EditIssue converts this string back to an int.
                Session["issueID"] = GridViewIssues.Rows[GridViewIssues.SelectedIndex].Cells[1].Text;
                Response.Redirect("EditIssue.aspx");
            }
            else
            {
                LabelMessage.Text = "Please select an item for Edit";
                LabelMessage.ForeColor = System.Drawing.Color.Red;
            }
        }
    }
}
