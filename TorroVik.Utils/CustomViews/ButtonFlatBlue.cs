using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews
{
    /// <summary>
    /// A flat blue button.
    /// </summary>
    public class ButtonFlatBlue : Button
    {
    }
}
