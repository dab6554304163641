/*
 * WCF service contract with a single operation that returns issues as serializable data-contract
 * objects.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace IssuesManagement
{
    [ServiceContract]
    public interface IIssueManagementService
    {
        [OperationContract]
        List<wcfIssueObject> GetIssuesList();
    }

    

    
}
