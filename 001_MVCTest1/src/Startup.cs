/*
 * OWIN startup that calls ConfigureAuth to add cookie authentication, which sends unauthenticated
 * requests for protected pages to /Account/Login, and an external sign-in cookie for third-party
 * logins.
 */
using Microsoft.AspNet.Identity;
using Microsoft.Owin;
using Microsoft.Owin.Security.Cookies;
using Owin;

namespace MVCTest1
{
    public class Startup
    {
        public void ConfigureAuth(IAppBuilder app)
        {
            app.UseCookieAuthentication(new CookieAuthenticationOptions
            {
                AuthenticationType = "ApplicationCookie",
                LoginPath = new PathString("/Account/Login")
            });
            app.UseExternalSignInCookie("ExternalCookie");

        }

        public void Configuration(IAppBuilder app)
        {
            ConfigureAuth(app);
        }
    }


}
