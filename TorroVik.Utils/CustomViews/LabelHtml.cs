using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews
{
    /// <summary>
    /// A label whose text is HTML.
    /// </summary>
    public class LabelHtml : Label
    {
        public LabelHtml()
        {
            TextType = TextType.Html;
        }
    }
}
