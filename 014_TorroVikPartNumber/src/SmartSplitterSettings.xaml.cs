#define FORMAT_STRING_EDITABLE

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using TorroVik.Utils.CustomViews;
using TorroVik.Utils.Firebase;
using TorroVik.Utils.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using static TorroVik.PartNumber.SmartPartNumberSplitter;

namespace TorroVik.PartNumber
{
   [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
   [XamlCompilation(XamlCompilationOptions.Compile)]
   public partial class SmartSplitterSettings : ContentPage
   {
      private readonly static Color torvavelBlue = (Color)Application.Current.Resources["TorvavelBlue"];
      private readonly static Color torvavelGreen = (Color)Application.Current.Resources["TorvavelGreen"];
      private readonly static Color torvavelRed = (Color)Application.Current.Resources["TorvavelRed"];

      private FormattedString CurrentFormattedScan { get { return BuildCurrentFormattedScan(currentScan, partNumberSplitter.FormatString); } }
      private string[] CodeFragments { get { return partNumberSplitter.SplitToStringArray(currentScan); } }

      private readonly Dictionary<string, int?> pickerItems = new Dictionary<string, int?>();
      private readonly Dictionary<string, int?> seamNumberPickerItems = new Dictionary<string, int?>();
      private readonly Dictionary<string, object> revertStore = new Dictionary<string, object>();

      private readonly SmartPartNumberSplitter partNumberSplitter;
      private readonly string currentScan;

      private bool updateControlsIsRunning = false;

      public event EventHandler<EventArgs> Closed;

      public SmartSplitterSettings(SmartPartNumberSplitter partNumberSplitter, string currentScan)
      {
         FirebaseAnalytics.PartID.LogStartSplitSettings();
         this.InitializeComponent();

         this.currentScan = currentScan;
         this.partNumberSplitter = partNumberSplitter;
         this.partNumberSplitter.Store(this.revertStore);

         this.UpdateControls();

         this.Info.Tapped += Info_Tapped;
      }

      private void UpdateControls()
      {
         if (this.updateControlsIsRunning) return;    //preventing of recursive call

         this.updateControlsIsRunning = true;
         this.CurrentScan.FormattedText = this.CurrentFormattedScan;
#if FORMAT_STRING_EDITABLE
         this.FormatString.Text = this.partNumberSplitter.FormatString;
#endif
         try
         {
            //fill pickers:
            this.InitPickerItems(this.pickerItems);
            this.InitPickerItems(this.seamNumberPickerItems);
            {
               string[] scanFragments = this.CodeFragments;
               if (scanFragments != null)
               {
                  for (int index = 0; index < scanFragments.Length; index++)
                  {
                     string itemText = String.Format(AppResources.PartNum0Item1, index + 1, scanFragments[index]);
                     this.pickerItems[itemText] = index;

                     if (int.TryParse(scanFragments[index], out _))
                        this.seamNumberPickerItems[itemText] = index;
                  }
               }
            }

            this.LoadPicker(this.PartItemNumberIndex, this.pickerItems, this.partNumberSplitter.IndexOfPartItemNumber);
            this.LoadPicker(this.PartSerialNumberIndex, this.pickerItems, this.partNumberSplitter.IndexOfPartSerialNumber);
            this.LoadPicker(this.SeamNumberIndex, this.seamNumberPickerItems, this.partNumberSplitter.IndexOfSeamNumber);

            //toggle revert button:
            this.RevertButton.IsEnabled = !this.partNumberSplitter.ValuesAreEqualTo(this.revertStore);
            this.DefaultButton.IsEnabled = !this.partNumberSplitter.AreDefaultValues();
         }
         finally
         {
            this.updateControlsIsRunning = false;
         }
      }

      private void InitPickerItems(Dictionary<string, int?> pickerItemsDictionary)
      {
         pickerItemsDictionary.Clear();
         pickerItemsDictionary[AppResources.PartNumNotAssigned] = null;
      }

      private void LoadPicker(Picker picker, Dictionary<string, int?> pickerItemsDictionary, int? selectedIndex)
      {
         string[] actualItems = picker.Items.ToArray();
         string[] newItems = pickerItemsDictionary.Keys.ToArray();
         if (!CompareItemLists(actualItems, newItems))
         {
            picker.Items.Clear();
            foreach (string item in newItems)
               picker.Items.Add(item);
         }

         foreach (var pickerItem in pickerItemsDictionary.Keys)
            if (pickerItemsDictionary[pickerItem] == selectedIndex)
            {
               picker.SelectedItem = pickerItem;
               return;
            }

         picker.SelectedIndex = 0;
      }

      private static bool CompareItemLists(string[] actualItems, string[] newItems)
      {
         if (actualItems.Length == newItems.Length)
         {
            for (int index = 0; index < actualItems.Length; index++)
               if (actualItems[index] != newItems[index])
                  return false;

            return true;
         }

         return false;
      }

      private static FormattedString BuildCurrentFormattedScan(string currentScan, string formatString)
      {
         FormattedString result = new FormattedString();

         if (!IsValidFormatString(formatString))
            AddSpan(result, Color.Default, false, currentScan);
         else if (IsFixedLengthString(formatString))
         {
            string[] currentScanFragments = SmartPartNumberSplitter.SplitToStringArray(currentScan, formatString);
            bool blue = false;

            foreach (string scanFragment in currentScanFragments)
            {
               AddSpan(result, blue ? torvavelBlue : torvavelGreen, true, scanFragment);
               blue = !blue;
            }
         }
         else
         {
            char[] separators = GetSeparators(formatString);
            bool lastIsSeparator = false;
            bool separatorSeen = false;
            StringBuilder sb = new StringBuilder();

            foreach (char c in currentScan.ToCharArray())
            {
               bool isSeparator = separators.Contains(c);

               separatorSeen |= isSeparator;

               if (sb.Length > 0 && (isSeparator != lastIsSeparator))
                  AddSpan(result, lastIsSeparator, true, sb);

               lastIsSeparator = isSeparator;
               sb.Append(c);
            }

            if (separatorSeen)
            {
               if (sb.Length > 0)
                  AddSpan(result, lastIsSeparator, true, sb);
            }
            else
               AddSpan(result, Color.Default, false, currentScan);
         }

         return result;
      }

      private static void AddSpan(FormattedString formattedString, bool isSeparator, bool bold, StringBuilder text)
      {
         AddSpan(formattedString, isSeparator, bold, text.ToString());
         text.Clear();
      }

      private static void AddSpan(FormattedString formattedString, bool isSeparator, bool bold, string text)
      {
         AddSpan(formattedString, isSeparator ? torvavelRed : Color.Default, bold, text);
      }

      private static void AddSpan(FormattedString formattedString, Color color, bool bold, string text)
      {
         var span = GetSpan(color, bold, text);
         formattedString.Spans.Add(span);
      }

      private static Span GetSpan(Color color, bool bold, string text)
      {
         return new Span
         {
            FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
            FontAttributes = (bold ? FontAttributes.Bold : FontAttributes.None),
            ForegroundColor = color,
            Text = text
         };
      }

      private void Handle_FormatString_Changed(object sender, EventArgs e)
      {
         this.CurrentScan.FormattedText = BuildCurrentFormattedScan(currentScan, this.FormatString.Text);
      }

      private void Handle_FormatString_Completed(object sender, EventArgs e)
      {
         if (IsValidFormatString(this.FormatString.Text))
            this.partNumberSplitter.FormatString = this.FormatString.Text;

         this.UpdateControls();
      }

      private void Handle_Picker_SelectedIndexChanged(object sender, EventArgs e)
      {
         Picker picker = (Picker)sender;

         if (updateControlsIsRunning || picker.SelectedItem == null)
            return;

         int? pickerData = this.pickerItems[(string)picker.SelectedItem];
         bool changed = false;

         if (picker == this.PartItemNumberIndex)
         {
            changed |= (this.partNumberSplitter.IndexOfPartItemNumber != pickerData);
            this.partNumberSplitter.IndexOfPartItemNumber = pickerData;
         }
         else if (picker == this.PartSerialNumberIndex)
         {
            changed |= (this.partNumberSplitter.IndexOfPartSerialNumber != pickerData);
            this.partNumberSplitter.IndexOfPartSerialNumber = pickerData;
         }
         else if (picker == this.SeamNumberIndex)
         {
            changed |= (this.partNumberSplitter.IndexOfSeamNumber != pickerData);
            this.partNumberSplitter.IndexOfSeamNumber = pickerData;
         }

         if (changed)
            Device.BeginInvokeOnMainThread(() => this.UpdateControls());  //for swallowing events during juggling with SelectedIndexChanged
      }

      protected override void OnParentSet()
      {
         base.OnParentSet();

         if (this.Parent == null)
            this.Closed?.Invoke(this, EventArgs.Empty);
      }

      private void Handle_Defaults_Pressed(object sender, EventArgs e)
      {
         this.partNumberSplitter.SetDefaultValues();
         this.UpdateControls();
      }

      private void Handle_Revert_Pressed(object sender, EventArgs e)
      {
         this.partNumberSplitter.Load(this.revertStore);
         this.UpdateControls();
      }

      private void Info_Tapped(object sender, EventArgs e)
      {
         FirebaseAnalytics.PartID.LogStartSplitSettingsHint();
         this.Navigation.PushAsync(new HTML_Page(AppResources.Information, "TorroVik.PartNumber.html.partid_smartsplittersettings_hint.html", typeof(SmartSplitterSettings).GetTypeInfo().Assembly));
      }
   }
}
