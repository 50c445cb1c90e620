// Stand-in for Microsoft.Owin.Security.Cookies (not served here). Sign-in is not rebuilt: the options
// are only recorded in the application builder's properties.
using Microsoft.Owin;
using Microsoft.Owin.Security.Cookies;

namespace Microsoft.Owin.Security.Cookies
{
    public class CookieAuthenticationOptions
    {
        public string AuthenticationType { get; set; }
        public PathString LoginPath { get; set; }
    }
}

namespace Owin
{
    public static class CookieAuthenticationExtensions
    {
        public static IAppBuilder UseCookieAuthentication(this IAppBuilder app, CookieAuthenticationOptions options)
        {
            app.Properties["CookieAuthentication"] = options;
            return app;
        }
    }
}
