using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews
{
    /// <summary>
    /// A flat grey button.
    /// </summary>
    public class ButtonFlatGray : Button
    {
    }
}
