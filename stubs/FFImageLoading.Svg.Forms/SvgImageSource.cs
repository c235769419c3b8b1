// Stand-in for FFImageLoading.Svg.Forms.SvgImageSource: an SVG image read from an embedded
// resource. No SVG is rendered here; the source holds the file's bytes.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace FFImageLoading.Svg.Forms
{
    public class SvgImageSource : StreamImageSource
    {
        public string ResourceName { get; }

        private SvgImageSource(string resourceName, byte[] data)
        {
            ResourceName = resourceName;
            Stream = token => System.Threading.Tasks.Task.FromResult<Stream>(new MemoryStream(data, false));
        }

        /// <summary>
        /// Reads the embedded resource <paramref name="resourceName"/> from <paramref name="assembly"/>,
        /// or, when none is given, from the calling assembly and then from every loaded one.
        /// A resource that no assembly holds is a FileNotFoundException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static SvgImageSource FromResource(string resourceName, Assembly assembly = null)
        {
            return Load(resourceName, assembly ?? Assembly.GetCallingAssembly(), assembly == null);
        }

        internal static SvgImageSource Load(string resourceName, Assembly first, bool searchAll)
        {
            var candidates = new[] { first }.Concat(searchAll ? AppDomain.CurrentDomain.GetAssemblies() : new Assembly[0]);
            foreach (var assembly in candidates.Where(a => a != null && !a.IsDynamic))
            {
                using (var stream = assembly.GetManifestResourceStream(resourceName))
                {
                    if (stream == null)
                        continue;
                    var buffer = new MemoryStream();
                    stream.CopyTo(buffer);
                    return new SvgImageSource(resourceName, buffer.ToArray());
                }
            }
            throw new FileNotFoundException($"Embedded resource '{resourceName}' not found in {first?.GetName().Name}{(searchAll ? " or any loaded assembly" : "")}.", resourceName);
        }

        /// <summary>
        /// "resource://Name.svg?assembly=Assembly" as the app writes it; null for any other text.
        /// </summary>
        internal static SvgImageSource FromResourceUri(Uri uri)
        {
            if (uri == null || uri.Scheme != "resource")
                return null;
            string name = uri.OriginalString.Substring("resource://".Length);
            string assemblyName = null;
            int query = name.IndexOf('?');
            if (query >= 0)
            {
                assemblyName = name.Substring(query + 1).Split('&')
                    .Select(p => p.Split('='))
                    .Where(p => p.Length == 2 && p[0] == "assembly")
                    .Select(p => Uri.UnescapeDataString(p[1])).FirstOrDefault();
                name = name.Substring(0, query);
            }
            Assembly assembly = assemblyName == null ? null : Assembly.Load(new AssemblyName(assemblyName));
            return Load(name, assembly ?? Assembly.GetEntryAssembly(), assembly == null);
        }
    }
}
