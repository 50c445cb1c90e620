// Stand-in for System.Web.Optimization (not served here). Bundles are not combined or minified:
// Scripts.Render and Styles.Render write one tag for each existing file that a bundle's includes
// match, wildcards too; an include that matches no file is left out.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Hosting;

namespace System.Web.Optimization
{
    public class Bundle
    {
        readonly List<string> xIncludes = new List<string>();

        public Bundle(string virtualPath)
        {
            Path = virtualPath;
        }

        public string Path { get; private set; }

        public Bundle Include(params string[] virtualPaths)
        {
            xIncludes.AddRange(virtualPaths);
            return this;
        }

        internal static IHtmlString Render(string tagFormat, string[] paths)
        {
            var html = new StringBuilder();
            foreach (var include in paths.SelectMany(p => BundleTable.Bundles[p].xIncludes))
            {
                var folder = VirtualPathUtility.GetDirectory(include);
                var directory = HostingEnvironment.MapPath(folder);
                if (!Directory.Exists(directory))
                    continue;
                foreach (var file in Directory.GetFiles(directory, VirtualPathUtility.GetFileName(include)).OrderBy(f => f))
                    html.AppendFormat(tagFormat, VirtualPathUtility.ToAbsolute(folder + IO.Path.GetFileName(file))).AppendLine();
            }
            return new HtmlString(html.ToString());
        }
    }

    public class ScriptBundle : Bundle
    {
        public ScriptBundle(string virtualPath)
            : base(virtualPath)
        {
        }
    }

    public class StyleBundle : Bundle
    {
        public StyleBundle(string virtualPath)
            : base(virtualPath)
        {
        }
    }

    public class BundleCollection : KeyedCollection<string, Bundle>
    {
        protected override string GetKeyForItem(Bundle item)
        {
            return item.Path;
        }
    }

    public static class BundleTable
    {
        public static BundleCollection Bundles { get; } = new BundleCollection();
    }

    public static class Scripts
    {
        public static IHtmlString Render(params string[] paths)
        {
            return Bundle.Render("<script src=\"{0}\"></script>", paths);
        }
    }

    public static class Styles
    {
        public static IHtmlString Render(params string[] paths)
        {
            return Bundle.Render("<link href=\"{0}\" rel=\"stylesheet\"/>", paths);
        }
    }
}
