// Stand-in for Microsoft.AspNet.Web.Optimization, which no registry here serves: a bundle is a list of file
// patterns ("{version}" stands for a version number, "*" for any text), and Scripts.Render / Styles.Render
// write one tag for each file on disk that a bundle's patterns match, as the real package does in debug mode.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Hosting;

namespace System.Web.Optimization
{
    public class Bundle
    {
        readonly List<string> patterns = new List<string>();

        public Bundle(string virtualPath)
        {
            VirtualPath = virtualPath;
        }

        public string VirtualPath { get; }

        public Bundle Include(params string[] virtualPaths)
        {
            patterns.AddRange(virtualPaths);
            return this;
        }

        internal IEnumerable<string> Files()
        {
            foreach (var pattern in patterns)
            {
                var folder = VirtualPathUtility.GetDirectory(pattern);
                var name = Regex.Escape(VirtualPathUtility.GetFileName(pattern))
                    .Replace(@"\{version}", @"\d+(\.\d+)*").Replace(@"\*", ".*");
                foreach (var file in Directory.GetFiles(HostingEnvironment.MapPath(folder)).Select(Path.GetFileName)
                    .Where(f => Regex.IsMatch(f, "^" + name + "$")).OrderBy(f => f, StringComparer.Ordinal))
                    yield return VirtualPathUtility.ToAbsolute(folder + file);
            }
        }
    }

    public class ScriptBundle : Bundle
    {
        public ScriptBundle(string virtualPath) : base(virtualPath) { }
    }

    public class StyleBundle : Bundle
    {
        public StyleBundle(string virtualPath) : base(virtualPath) { }
    }

    public class BundleCollection : List<Bundle>
    {
    }

    public static class BundleTable
    {
        public static BundleCollection Bundles { get; } = new BundleCollection();

        internal static IHtmlString Render(string tag, string[] paths)
        {
            var files = paths.SelectMany(p => Bundles.Find(b => b.VirtualPath == p)?.Files() ?? new[] { p });
            // This stub always writes one tag per file; it has no EnableOptimizations switch, so
            // it never writes the one bundled URL the real package writes with optimizations on.
            return new HtmlString(string.Concat(files.Select(f => string.Format(tag, f) + "\n")));
        }
    }

    public static class Scripts
    {
        public static IHtmlString Render(params string[] paths) => BundleTable.Render("<script src=\"{0}\"></script>", paths);
    }

    public static class Styles
    {
        public static IHtmlString Render(params string[] paths) => BundleTable.Render("<link href=\"{0}\" rel=\"stylesheet\"/>", paths);
    }
}
