/*
 * Seeds an issue straight into the database and checks that Home.aspx lists it with the stored id,
 * title, description and status.
 */
using System;
using Xunit;

namespace IssuesManagement.Tests
{
    public class HomeTests
    {
        [Fact]
        public void StoredIssuesAreListedWithTheirIdTitleAndStatus()
        {
            string title = "Stored " + Guid.NewGuid();
            // The Guid makes the title unique, and last_insert_rowid gives the id that Site.Row
            // matches against each row's first cell.
            string id = Site.Sql("INSERT INTO Issues (Title, Description, Status, DateCreated, DateLastUpdate) " +
                "VALUES (@p0, 'Listed on Home', 'In Progress', '2026-01-02 03:04:05', '2026-01-03 03:04:05'); " +
                "SELECT last_insert_rowid()", title);

            string home = new Site().Get("UI/Home.aspx");

            Assert.Equal(new[] { id, title, "Listed on Home", "In Progress" }, Site.Row(home, id));
        }
    }
}
