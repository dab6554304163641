/*
 * Decides which IIssues implementation callers get; each call returns a new RepositoryIssues with
 * its own database context.
 */
using IssuesManagement.SiteDAL.Interface;
using IssuesManagement.SiteDAL.Repository;
 

namespace IssuesManagement.SiteDAL.Factory
{
    public static class InterfaceFactory
    {

        public static IIssues GetIssueManagementInterface()
        {
            return new RepositoryIssues();
        }
    }
}
