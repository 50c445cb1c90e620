/*
 * Holds the Identity user type, which adds no members, and its context bound to the
 * DefaultConnection connection string.
 */
using Microsoft.AspNet.Identity.EntityFramework;

namespace MVCTest1.Models
{
    public class ApplicationUser : IdentityUser
    {
    }

    public class ApplicationDbContext : IdentityDbContext<ApplicationUser>
    {
        public ApplicationDbContext()
            : base("DefaultConnection")
        {
        }
    }
}
