// Stand-in for FFImageLoading.Forms.ImageSourceConverter: turns "resource://Name.svg?assembly=X"
// into an SvgImageSource, any other text into Xamarin.Forms' file or URI image source.
using System;
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class ImageSourceConverter : TypeConverter
    {
        public override object ConvertFromInvariantString(string value)
        {
            if (value == null)
                return null;
            if (Uri.TryCreate(value, UriKind.Absolute, out Uri uri) && uri.Scheme == "resource")
                return SvgImageSource.FromResourceUri(uri);
            return (ImageSource)value;
        }
    }
}
