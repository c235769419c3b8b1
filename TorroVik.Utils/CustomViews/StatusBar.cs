using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews
{
    /// <summary>
    /// The bar at the bottom of a machine page: shows the status text of the machine connection.
    /// State holds the connection state (Torvavel.MCUConnect's ConnectionState).
    /// </summary>
    public class StatusBar : Label
    {
        public static readonly BindableProperty StatusTextProperty = BindableProperty.Create(
            nameof(StatusText), typeof(string), typeof(StatusBar), null,
            propertyChanged: (bindable, oldValue, newValue) => ((StatusBar)bindable).Text = (string)newValue);

        public static readonly BindableProperty StateProperty = BindableProperty.Create(
            nameof(State), typeof(object), typeof(StatusBar), null);

        public string StatusText
        {
            get { return (string)GetValue(StatusTextProperty); }
            set { SetValue(StatusTextProperty, value); }
        }

        public object State
        {
            get { return GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }
    }
}
