/*
 * Database-first Entity Framework context opened through the MVCTest1Entities connection string,
 * exposing the three tables the data access classes use.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace MVCTest1.Models
{
    public class MVCTest1Entities : DbContext
    {
        public MVCTest1Entities()
            : base("name=MVCTest1Entities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The model comes from the mapping file, so code-first model building is refused.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<AgreementExpert> AgreementExperts { get; set; }
        public virtual DbSet<Agreement> Agreements { get; set; }
        public virtual DbSet<Strife> Strifes { get; set; }
    }
}
