/*
 * Calls the site's SOAP service directly with a hand-built SOAP 1.1 envelope and reads the reply
 * as XML. GetIssue picks one issue by id out of the full list. The tests check that an issue
 * created through the site comes back with its fields and recent dates, and that an issue stored
 * without dates comes back with the first day for both.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace IssuesManagement.Tests
{
    public class ServiceTests
    {
        /// <summary>
        /// The reply's issue elements and their fields all sit in this namespace.
        /// </summary>
        static readonly XNamespace Contract = "http://schemas.datacontract.org/2004/07/IssuesManagement";

        /// <summary>Calls GetIssuesList over SOAP 1.1 and returns the issue with the given id.</summary>
        static XElement GetIssue(string id)
        {
            var request = new StringContent("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                "<GetIssuesList xmlns=\"http://tempuri.org/\"/></s:Body></s:Envelope>", Encoding.UTF8, "text/xml");
            // SOAP 1.1 selects the operation from this header, so the body alone is not enough.
            request.Headers.Add("SOAPAction", "\"http://tempuri.org/IIssueManagementService/GetIssuesList\"");
            var response = new HttpClient().PostAsync(Site.Root + "IssueManagementService.svc", request).Result;
            // Single throws unless exactly one issue carries the id, which fails the test.
            return XDocument.Parse(response.Content.ReadAsStringAsync().Result).Descendants(Contract + "wcfIssueObject")
                .Single(issue => (string)issue.Element(Contract + "IssueID") == id);
        }

        [Fact]
        public void AnIssueCreatedOnTheSiteIsReturnedWithItsFields()
        {
            string title = "Served " + Guid.NewGuid();
            string id = new Site().Create(title, "Over SOAP");

            var issue = GetIssue(id);

            Assert.Equal(new[] { title, "Over SOAP", "Open" }, new[] { "Title", "Description", "Status" }.Select(f => (string)issue.Element(Contract + f)));
            // The dates must fall within the minute before the check, compared in local time.
            Assert.InRange((DateTime)issue.Element(Contract + "CreateDate"), DateTime.Now.AddMinutes(-1), DateTime.Now);
            Assert.InRange((DateTime)issue.Element(Contract + "UpdateDate"), DateTime.Now.AddMinutes(-1), DateTime.Now);
        }

        [Fact]
        public void MissingDatesAreSentAsTheFirstDay()
        {
            // No dates are given, so both date columns stay unset.
            string id = Site.Sql("INSERT INTO Issues (Title, Description, Status) VALUES ('Undated', 'No dates', 'Open'); SELECT last_insert_rowid()");

            var issue = GetIssue(id);

            // An unset date comes back as the default DateTime, the first day of year 1.
            Assert.Equal("0001-01-01T00:00:00", (string)issue.Element(Contract + "CreateDate"));
            Assert.Equal("0001-01-01T00:00:00", (string)issue.Element(Contract + "UpdateDate"));
        }
    }
}
