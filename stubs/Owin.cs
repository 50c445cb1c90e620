// Stand-in for the Owin package (not served here): the application builder that Startup configures.
using System.Collections.Generic;

namespace Owin
{
    public interface IAppBuilder
    {
        IDictionary<string, object> Properties { get; }
    }
}
