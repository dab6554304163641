/*
 * Data-access contract used by the pages and the service: it lists status strings and lists,
 * creates, updates and fetches issues as IssueObject values.
 */
using IssuesManagement.SiteDAL.Model;
using IssuesManagement.SiteDAL.SiteObjects;
using System.Collections.Generic;
 

namespace IssuesManagement.SiteDAL.Interface
{
    public interface IIssues
    {
       

        List<string> GetListOfStatusValues();
        List<IssueObject> GetListOFIssues();

        int CreateNewIssue(IssueObject issue);

        int UpdateIssue(IssueObject issue);

        IssueObject GetIssue(int issueID);


    }
}
