/*
 * Transfer object shared by pages, repository and service; its dates are non-nullable, so missing
 * database dates arrive as DateTime.MinValue.
 */
using System;
using System.Web;

namespace IssuesManagement.SiteDAL.SiteObjects
{
    public class IssueObject
    {
        public int IssueID { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string Status { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime UpdateDate { get; set; }

    }
}
