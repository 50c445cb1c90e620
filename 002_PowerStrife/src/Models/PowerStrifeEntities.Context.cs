/*
 * Entity Framework context for the strife, agreement and agreement-expert tables, built from the
 * "PowerStrifeEntities" connection string in configuration rather than from code-first mapping.
 */
namespace PowerStrife.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Web;
    
    public class PowerStrifeEntities : DbContext
    {
        public PowerStrifeEntities()
            : base("name=PowerStrifeEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Entity Framework calls this only when it would build the model from code, so such a
            // connection string fails fast here.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<AgreementExpert> AgreementExperts { get; set; }
        public virtual DbSet<Agreement> Agreements { get; set; }
        public virtual DbSet<Strife> Strifes { get; set; }
    }
}
