/*
 * Entity Framework entity for a stored issue; both dates are nullable here, and the repository
 * maps a null to DateTime.MinValue.
 */
namespace IssuesManagement.SiteDAL.Model
{
    using System;

    public class Issue
    {
        public int issueID { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Status { get; set; }
        public Nullable<System.DateTime> DateCreated { get; set; }
        public Nullable<System.DateTime> DateLastUpdate { get; set; }
    }
}
