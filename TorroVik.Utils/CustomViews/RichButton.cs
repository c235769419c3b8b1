using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews
{
    /// <summary>
    /// A button with the app's own look.
    /// </summary>
    public class RichButton : Button
    {
    }
}
