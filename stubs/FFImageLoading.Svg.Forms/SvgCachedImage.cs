// Stand-in for FFImageLoading.Svg.Forms.SvgCachedImage: a view showing an SVG image source.
// Nothing is drawn; a "resource://" source given as text is loaded from its embedded resource.
using Xamarin.Forms;

namespace FFImageLoading.Svg.Forms
{
    public class SvgCachedImage : View
    {
        public static readonly BindableProperty SourceProperty = BindableProperty.Create(
            nameof(Source), typeof(ImageSource), typeof(SvgCachedImage), null, coerceValue: CoerceSource);

        public static readonly BindableProperty AspectProperty = BindableProperty.Create(
            nameof(Aspect), typeof(Aspect), typeof(SvgCachedImage), Aspect.AspectFit);

        [TypeConverter(typeof(FFImageLoading.Forms.ImageSourceConverter))]
        public ImageSource Source
        {
            get { return (ImageSource)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public Aspect Aspect
        {
            get { return (Aspect)GetValue(AspectProperty); }
            set { SetValue(AspectProperty, value); }
        }

        // Text assigned in code or through a binding arrives as a UriImageSource.
        private static object CoerceSource(BindableObject bindable, object value)
        {
            return (value is UriImageSource uriSource ? SvgImageSource.FromResourceUri(uriSource.Uri) : null) ?? value;
        }
    }
}
