/*
 * Data contract returned by the WCF service. Each DataMember property is serialized, and the
 * members mirror IssueObject so the service can copy values one to one.
 */
using System;
using System.Runtime.Serialization;
using System.Web;

namespace IssuesManagement
{
    [DataContract]
    public class wcfIssueObject
    {
        [DataMember]
        public int IssueID { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public DateTime CreateDate { get; set; }
        [DataMember]
        public DateTime UpdateDate { get; set; }

    }
}
