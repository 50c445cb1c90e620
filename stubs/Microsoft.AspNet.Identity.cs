// Stand-in for Microsoft.AspNet.Identity(.EntityFramework/.Owin), not served here. Sign-in is not
// rebuilt: the user class and its context carry nothing, and the external cookie type is recorded only.
using System.Data.Entity;
using Owin;

namespace Microsoft.AspNet.Identity
{
    public static class IdentityAppBuilderExtensions
    {
        public static IAppBuilder UseExternalSignInCookie(this IAppBuilder app, string externalAuthenticationType)
        {
            app.Properties["ExternalSignInCookie"] = externalAuthenticationType;
            return app;
        }
    }
}

namespace Microsoft.AspNet.Identity.Owin
{
    // PowerStrife's models import this namespace; nothing in it is called.
    static class NamespaceHolder
    {
    }
}

namespace Microsoft.AspNet.Identity.EntityFramework
{
    public class IdentityUser
    {
    }

    public class IdentityDbContext<TUser> : DbContext where TUser : IdentityUser
    {
        public IdentityDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }
    }
}
