/*
 * Drives the issue pages through one Site per test, so its cookie and current page carry from each
 * step to the next. A Get must come before the first Post, because Post sends back the hidden
 * fields of the page last read. The tests cover creating an issue, choosing one on Home and
 * updating it on EditIssue.aspx, and the messages shown when no issue has been chosen.
 */
using System;
using Xunit;

namespace IssuesManagement.Tests
{
    public class IssuePagesTests
    {
        [Fact]
        public void CreatingAnIssueStoresItAsOpenAndSaysItsId()
        {
            string title = "Created " + Guid.NewGuid();
            var site = new Site();

            string id = site.Create(title, "Typed in");

            Assert.Equal("Congratulations you have created issue " + id, site.Text("LabelMessage"));
            Assert.Equal(new[] { id, title, "Typed in", "Open" }, Site.Row(site.Get("UI/Home.aspx"), id));
        }

        [Fact]
        public void SelectingEditingAndUpdatingAnIssueChangesItOnHome()
        {
            string title = "Edited " + Guid.NewGuid();
            string id = Site.Sql("INSERT INTO Issues (Title, Description, Status) VALUES (@p0, 'Before', 'Open'); SELECT last_insert_rowid()", title);
            var site = new Site();
            // The row's position in Home's grid is what the grid's select postback expects.
            int index = Site.Rows(site.Get("UI/Home.aspx")).FindIndex(row => row[0] == id);

            // Posts back as the grid's own select link would, naming the grid in __EVENTTARGET and
            // passing "Select$" plus the row index.
            site.Post("__EVENTTARGET", Site.Content + "GridViewIssues", "__EVENTARGUMENT", "Select$" + index);
            site.Post(Site.Content + "ButtonEdit", "Edit");
            // Url is the address of the last request made, so this checks that the Edit postback
            // ended on EditIssue.aspx.
            Assert.EndsWith("UI/EditIssue.aspx", site.Url);
            Assert.Contains("value=\"" + title + "\"", site.Html);
            Assert.Contains("Before</textarea>", site.Html);
            // The status drop-down must come up preset to the stored value.
            Assert.Contains("<option selected=\"selected\" value=\"Open\">", site.Html);

            // Fields go in name and value pairs, and the named button is what triggers the update.
            site.Post(Site.Content + "TextBoxTitle", "Renamed " + id, Site.Content + "TextBoxDesc", "After",
                Site.Content + "DropDownListStatus", "In Progress", Site.Content + "ButtonUpdate", "Update");

            Assert.Equal("You have successfully updated issue " + id, site.Text("LabelMessage"));
            Assert.Equal(new[] { id, "Renamed " + id, "After", "In Progress" }, Site.Row(site.Get("UI/Home.aspx"), id));
        }

        [Fact]
        public void EditingWithoutAChosenIssueSaysSo()
        {
            // A fresh Site has chosen no row, so Edit is refused.
            var site = new Site();
            site.Get("UI/Home.aspx");
            site.Post(Site.Content + "ButtonEdit", "Edit");
            Assert.Equal("Please select an item for Edit", site.Text("LabelMessage"));

            // Opening EditIssue.aspx or posting its update without a chosen issue both give the
            // same message.
            site.Get("UI/EditIssue.aspx");
            Assert.Equal("Something went wrong", site.Text("LabelMessage"));

            site.Post(Site.Content + "TextBoxTitle", "Title", Site.Content + "TextBoxDesc", "Description", Site.Content + "ButtonUpdate", "Update");
            Assert.Equal("Something went wrong", site.Text("LabelMessage"));
        }
    }
}
