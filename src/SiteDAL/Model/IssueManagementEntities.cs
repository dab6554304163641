/*
 * Entity Framework context over the issue and status tables. The connection string is found by
 * name in the application configuration. OnModelCreating throws, so the model must come from an
 * existing mapping rather than code-first conventions.
 */
namespace IssuesManagement.SiteDAL.Model
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public class IssueManagementEntities : DbContext
    {
        public IssueManagementEntities()
            : base("name=IssueManagementEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        public DbSet<Issue> Issues { get; set; }
        public DbSet<StatusValue> StatusValues { get; set; }
    }
}
