/*
 * Shows a scanned code with its split preview and writes it into a PartNumberModel in one
 * ChangePropertiesAsync call. The code goes in whole as item, serial or seam number, or as the
 * fragments the splitter's indexes pick. Splitter settings are read from
 * Application.Current.Properties when the page is built, and written back when the settings page
 * closes, which also redraws the preview. AutoProzessScanResult lets a caller apply the remembered
 * choice without showing the page. A press that writes something stores the pressed choice as
 * LastSelection when the switch is on, and clears it otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorroVik.PartNumber
{
   /// <summary>
   /// Puts a scanned code into the part numbers: whole into one of them, or split into seam, item
   /// and serial number by the splitter settings. The choice can be remembered, and the next scan
   /// then goes the same way without this page.
   /// </summary>
   [XamlCompilation(XamlCompilationOptions.Compile)]
   public partial class SmartPartNumberSplitterPage : ContentPage
   {
      private readonly string scanResult;
      private readonly PartNumberModel model;
      private readonly SmartPartNumberSplitter splitter = new SmartPartNumberSplitter();

      public SmartPartNumberSplitterPage(string scanResult, PartNumberModel model)
      {
         this.InitializeComponent();
         this.scanResult = scanResult;
         this.model = model;
         // Loading has to come before UpdateSplitPreview below, since the preview and the Split
         // button's state are worked out from the loaded format string and indexes.
         this.splitter.Load(Application.Current.Properties);
         this.ScanResult.Text = scanResult;
         this.RememberSelection.IsToggled = SmartPartNumberSplitter.LastSelectionSwitch;
         this.UpdateSplitPreview();
      }

      /// <summary>
      /// Applies the remembered choice; false when none is remembered or it does not fit this code.
      /// </summary>
      public async Task<bool> AutoProzessScanResult()
      {
         RemeberLastSelection selection = SmartPartNumberSplitter.LastSelection;
         // The && keeps ApplyAsync from running when nothing is remembered.
         return selection != RemeberLastSelection.None && await this.ApplyAsync(selection);
      }

      private async Task<bool> ApplyAsync(RemeberLastSelection selection)
      {
         // Collects every property to write so the model gets them in one call; a choice that
         // yields nothing writes nothing.
         var changes = new List<PartNumberModel.PropToChange>();
         switch (selection)
         {
            case RemeberLastSelection.PartItemNumber:
               changes.Add((nameof(PartNumberModel.PartItemNumber), this.scanResult));
               break;
            case RemeberLastSelection.PartSerialNumber:
               changes.Add((nameof(PartNumberModel.PartSerialNumber), this.scanResult));
               break;
            case RemeberLastSelection.SeamNumber:
               this.AddSeamNumber(changes, this.scanResult);
               break;
            // Each fragment is taken only when its index is set and the code has that many
            // fragments. With format ";", item index 0, serial index 1, seam index unset and scan
            // "A12;S7", the fragments are "A12" and "S7": item A12, serial S7, no seam number.
            case RemeberLastSelection.Splitted:
               this.AddSeamNumber(changes, this.splitter.GetFragment(this.scanResult, this.splitter.IndexOfSeamNumber));
               string partItemNumber = this.splitter.GetFragment(this.scanResult, this.splitter.IndexOfPartItemNumber);
               if (partItemNumber != null)
                  changes.Add((nameof(PartNumberModel.PartItemNumber), partItemNumber));
               string partSerialNumber = this.splitter.GetFragment(this.scanResult, this.splitter.IndexOfPartSerialNumber);
               if (partSerialNumber != null)
                  changes.Add((nameof(PartNumberModel.PartSerialNumber), partSerialNumber));
               break;
         }
         // A false result, for example a seam choice on "abc", leaves the model untouched and
         // keeps the page open, since Handle_Assign_Clicked only navigates back on true.
         if (changes.Count == 0)
            return false;
         await this.model.ChangePropertiesAsync(changes.ToArray());
         return true;
      }

      private void AddSeamNumber(List<PartNumberModel.PropToChange> changes, string text)
      {
         // Only text that parses to a positive int counts: "12" adds 12, while "0", "-3" or "12a"
         // add nothing.
         if (int.TryParse(text, out int seamNumber) && seamNumber > 0)
            changes.Add((nameof(PartNumberModel.SeamNumber), seamNumber));
      }

      private void UpdateSplitPreview()
      {
         string[] fragments = this.splitter.SplitToStringArray(this.scanResult) ?? new string[0];
         this.SplitPreview.Text = string.Join(" | ", fragments);
         // Split is enabled when at least one assigned index falls inside the fragments; an
         // invalid format string gives no fragments and so disables it.
         this.Split.IsEnabled = new[] { this.splitter.IndexOfSeamNumber, this.splitter.IndexOfPartItemNumber, this.splitter.IndexOfPartSerialNumber }
            .Any(index => index.HasValue && index.Value < fragments.Length);
      }

      private async void Handle_Assign_Clicked(object sender, EventArgs e)
      {
         // Any sender other than the three whole-code buttons is taken as the split choice.
         RemeberLastSelection selection =
            sender == this.AsPartItemNumber ? RemeberLastSelection.PartItemNumber :
            sender == this.AsPartSerialNumber ? RemeberLastSelection.PartSerialNumber :
            sender == this.AsSeamNumber ? RemeberLastSelection.SeamNumber : RemeberLastSelection.Splitted;
         if (await this.ApplyAsync(selection))
         {
            // Reached only after a successful write, so a choice that wrote nothing is never
            // remembered.
            SmartPartNumberSplitter.LastSelection = this.RememberSelection.IsToggled ? selection : RemeberLastSelection.None;
            await this.Navigation.PopAsync();
         }
      }

      private async void Handle_SplitterSettings_Clicked(object sender, EventArgs e)
      {
         var settings = new SmartSplitterSettings(this.splitter, this.scanResult);
         settings.Closed += async (s, args) =>
         {
            // The settings are stored and saved before the preview is redrawn from them.
            this.splitter.Store(Application.Current.Properties);
            await Application.Current.SavePropertiesAsync();
            this.UpdateSplitPreview();
         };
         await this.Navigation.PushAsync(settings);
      }
   }
}
