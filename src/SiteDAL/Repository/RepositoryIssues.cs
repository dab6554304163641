/*
 * Entity Framework implementation of IIssues that owns one context, created in the constructor and
 * shared by every method of the instance. Reads copy entities into IssueObject instances, turning
 * null dates into DateTime.MinValue. Create and update call SaveChanges at once and stamp
 * DateCreated and DateLastUpdate with DateTime.Now themselves, ignoring any dates on the incoming
 * object.
 */
using IssuesManagement.SiteDAL.Interface;
using IssuesManagement.SiteDAL.Model;
using IssuesManagement.SiteDAL.SiteObjects;
using System;
using System.Collections.Generic;
using System.Linq;


namespace IssuesManagement.SiteDAL.Repository
{
    public class RepositoryIssues : IIssues
    {

        public IssueManagementEntities db
        {
            get;
            set;
        }
       
      
        public RepositoryIssues()
        {
            db = new IssueManagementEntities();
        }
        public virtual void Save()
        {
            db.SaveChanges();
        }


        public List<string> GetListOfStatusValues()
        {

                List<string> statuslist = new List<string>();
                var values = from i in db.StatusValues
                             select i;
                foreach (var _status in values)
                {
                     
                    // Trimmed so these strings match the trimmed Status that EditIssue uses to
                    // pick the selected drop-down item.
                    statuslist.Add(_status.status.Trim());
                }
            
                return statuslist;
           
        }

        public List<IssueObject> GetListOFIssues()
        {
            List<IssueObject> _listOfIssues = new List<IssueObject>();
            var issues = from i in db.Issues
                         select i;

             
            // The query runs when this loop enumerates it, loading every issue row.
            foreach (var issue in issues)
            {
                _listOfIssues.Add(new IssuesManagement.SiteDAL.SiteObjects.IssueObject
                {
                    IssueID = issue.issueID,
                    Title = issue.Title,
                    Description = issue.Description,
                    Status = issue.Status,
                    CreateDate = issue.DateCreated.HasValue ? issue.DateCreated.Value : DateTime.MinValue,
                    UpdateDate = issue.DateLastUpdate.HasValue ? issue.DateLastUpdate.Value : DateTime.MinValue
                });
            }

            return _listOfIssues;
        }

        public int CreateNewIssue(IssueObject issue)
        {
               
                Issue iss = new Issue();

                iss.Title = issue.Title;
                iss.Description = issue.Description;
                iss.Status = issue.Status;
                iss.DateCreated = DateTime.Now;
                iss.DateLastUpdate = DateTime.Now;

                db.Issues.Add(iss);
                db.SaveChanges();

                // Read after SaveChanges, which is when Entity Framework copies a
                // database-generated key back onto the entity.
                return iss.issueID;
          
        }


        public int UpdateIssue(IssueObject issue)
        {
           
                // FirstOrDefault gives null for an unknown ID, so the next assignment throws, and
                // the calling page catches it. The entity is tracked, so changing its properties
                // and saving writes an update.
                var iss = db.Issues.Where(i => i.issueID == issue.IssueID).FirstOrDefault();

                iss.Title = issue.Title;
                iss.Description = issue.Description;
                iss.Status = issue.Status;
                iss.DateLastUpdate = DateTime.Now;

                db.SaveChanges();
           
                  // Returns the caller's ID rather than reading it back; DateCreated is left as
                  // stored.
                  return issue.IssueID;
           
        }

         public IssueObject GetIssue(int issueID)
        {
            IssueObject _issue = new IssueObject();

            // If no issue matches, i is null and the next member access throws instead of
            // returning an empty object.
            var i= db.Issues.Where(s => s.issueID == issueID).FirstOrDefault();


                _issue.IssueID = i.issueID;

                _issue.Title = i.Title;

                _issue.Description = i.Description;

                _issue.Status = i.Status;

                _issue.CreateDate = i.DateCreated.HasValue ? i.DateCreated.Value : DateTime.MinValue;
            
            
           
                return _issue;
        }


        
    }
}
