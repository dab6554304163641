/*
 * Entity for one allowed status value; the repository reads its status text.
 */
namespace IssuesManagement.SiteDAL.Model
{
    public class StatusValue
    {
        public int id { get; set; }
        public string status { get; set; }
    }
}
