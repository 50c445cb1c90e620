// Stand-in for the Katana host for System.Web (Microsoft.Owin.Host.SystemWeb, not served here): an HTTP
// module that runs the Startup class named by the "owin:appStartup" setting once at application start.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using Owin;

namespace Microsoft.Owin.Host.SystemWeb
{
    public class OwinHttpModule : IHttpModule
    {
        static readonly object xLock = new object();
        static bool xStarted;

        public void Init(HttpApplication context)
        {
            lock (xLock)
            {
                if (xStarted)
                    return;
                xStarted = true;
                var startup = Type.GetType(ConfigurationManager.AppSettings["owin:appStartup"], true);
                startup.GetMethod("Configuration").Invoke(Activator.CreateInstance(startup), new object[] { new AppBuilder() });
            }
        }

        public void Dispose()
        {
        }

        class AppBuilder : IAppBuilder
        {
            public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>();
        }
    }
}
