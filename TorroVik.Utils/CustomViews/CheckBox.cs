using System;
using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews
{
    /// <summary>
    /// A check box drawn as a button. A tap toggles Checked and raises CheckedChanged; setting
    /// Checked in code or through a binding raises no event, so a handler counts user taps only.
    /// </summary>
    public class CheckBox : Button
    {
        public static readonly BindableProperty CheckedProperty = BindableProperty.Create(
            nameof(Checked), typeof(bool), typeof(CheckBox), false, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((CheckBox)bindable).UpdateText());

        public event EventHandler<ToggledEventArgs> CheckedChanged;

        public CheckBox()
        {
            UpdateText();
            Clicked += (sender, e) =>
            {
                Checked = !Checked;
                CheckedChanged?.Invoke(this, new ToggledEventArgs(Checked));
            };
        }

        public bool Checked
        {
            get { return (bool)GetValue(CheckedProperty); }
            set { SetValue(CheckedProperty, value); }
        }

        private void UpdateText()
        {
            Text = Checked ? "[x]" : "[ ]";
        }
    }
}
