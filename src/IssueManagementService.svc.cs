/*
 * Implements the WCF contract by reading issues from the repository the factory supplies. Each
 * IssueObject is copied into a wcfIssueObject, the type the contract serializes, so no repository
 * type reaches the wire.
 */
using System.Collections.Generic;
using System.ServiceModel;
using IssuesManagement.SiteDAL.Interface;
using IssuesManagement.SiteDAL.Factory;

namespace IssuesManagement
{
    public class IssueManagementService :IIssueManagementService
    {
        /// <summary>
        /// Created with each service instance, so every call on that instance shares one repository
        /// and its database context.
        /// </summary>
        private IIssues _Iissues = InterfaceFactory.GetIssueManagementInterface();

        public List<wcfIssueObject> GetIssuesList()
        {
            List<IssuesManagement.SiteDAL.SiteObjects.IssueObject> listofissues = _Iissues.GetListOFIssues();

            List<wcfIssueObject> wcfListOfIssues = new List<wcfIssueObject>();

            foreach(SiteDAL.SiteObjects.IssueObject _issue in listofissues)
            {
                // Copied field by field; null database dates have already become DateTime.MinValue
                // in the repository.
                wcfListOfIssues.Add(new wcfIssueObject {IssueID= _issue.IssueID,Title =_issue.Title,Description=_issue.Description,Status =_issue.Status,CreateDate=_issue.CreateDate,UpdateDate=_issue.UpdateDate});
            }

            return wcfListOfIssues;
        }

      

    }
}
