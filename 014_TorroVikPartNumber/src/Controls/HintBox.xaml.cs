/*
 * A Frame that shows a hint string in its HintLabel and keeps the label's text color equal to the
 * frame's BorderColor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace TorroVik.PartNumber.Controls
{
   [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
   [XamlCompilation(XamlCompilationOptions.Compile)]
   public partial class HintBox : Frame
   {
      /// <summary>
      /// The change callback pushes each new Hint value straight into HintLabel.Text.
      /// </summary>
      public static readonly BindableProperty HintProperty = BindableProperty.Create("Hint", typeof(string), typeof(HintBox), null, BindingMode.OneWay, null, (bindable, value, newValue) => ((HintBox)bindable).HintLabel.Text = (string)newValue);
      public string Hint
      {
         get { return (string)GetValue(HintProperty); }
         set { if (this.Hint != value) SetValue(HintProperty, value); }
      }

      public HintBox()
      {
         InitializeComponent();
         // Copies the starting BorderColor, since OnPropertyChanged only passes on later changes.
         HintLabel.TextColor = this.BorderColor;
      }

      protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
      {
         base.OnPropertyChanged(propertyName);
         // HintLabel is null until InitializeComponent has run, so property changes raised earlier
         // skip the label.
         if (this.HintLabel != null && propertyName == "BorderColor")
            this.HintLabel.TextColor = this.BorderColor;
      }
   }
}
