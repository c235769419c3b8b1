using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorroVik.Utils.Extensions
{
    /// <summary>
    /// {utils:ImageResource Source=NAME}: the image embedded as NAME in the app assembly whose XAML
    /// asks for it (or, failing that, in any loaded assembly). A missing image is an error.
    /// </summary>
    [ContentProperty(nameof(Source))]
    public class ImageResourceExtension : IMarkupExtension<ImageSource>
    {
        public string Source { get; set; }

        public ImageSource ProvideValue(IServiceProvider serviceProvider)
        {
            if (Source == null)
                return null;
            object root = (serviceProvider?.GetService(typeof(IRootObjectProvider)) as IRootObjectProvider)?.RootObject;
            var assemblies = new[] { root?.GetType().Assembly, Assembly.GetEntryAssembly() }
                .Concat(AppDomain.CurrentDomain.GetAssemblies())
                .Where(a => a != null && !a.IsDynamic);
            Assembly owner = assemblies.FirstOrDefault(a => a.GetManifestResourceInfo(Source) != null);
            if (owner == null)
                throw new FileNotFoundException($"Embedded image '{Source}' not found.", Source);
            return ImageSource.FromResource(Source, owner);
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
        {
            return ProvideValue(serviceProvider);
        }
    }
}
