using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace TorroVik.PartNumber
{
   /// <summary>
   /// Splits a scanned part code into fragments and tells which fragment is the seam number, the
   /// part item number and the part serial number.
   /// The format string is either a list of fragment lengths ("4,6,2": fixed-length fragments, the
   /// characters left over form one more fragment) or the separator characters ("-;/": the code is
   /// cut at every run of them). Letters and digits are never separators.
   /// </summary>
   public class SmartPartNumberSplitter
   {
      private const string KeyPrefix = "TorroVik.PartNumber.SmartPartNumberSplitter.";
      private const string LastSelectionKey = KeyPrefix + "LastSelection";
      private const string DefaultFormatString = ";";
      private const int DefaultIndexOfPartItemNumber = 0;
      private const int DefaultIndexOfPartSerialNumber = 1;

      public string FormatString { get; set; }
      public int? IndexOfSeamNumber { get; set; }
      public int? IndexOfPartItemNumber { get; set; }
      public int? IndexOfPartSerialNumber { get; set; }

      public SmartPartNumberSplitter()
      {
         SetDefaultValues();
      }

      public string[] SplitToStringArray(string scan)
      {
         return SplitToStringArray(scan, FormatString);
      }

      /// <summary>
      /// The fragments of <paramref name="scan"/>; null when the format string is not valid.
      /// </summary>
      public static string[] SplitToStringArray(string scan, string formatString)
      {
         if (!IsValidFormatString(formatString))
            return null;
         scan = scan ?? "";

         if (IsFixedLengthString(formatString))
         {
            var fragments = new List<string>();
            int position = 0;
            foreach (int length in formatString.Split(',').Select(int.Parse))
            {
               if (position >= scan.Length)
                  break;
               int take = Math.Min(length, scan.Length - position);
               fragments.Add(scan.Substring(position, take));
               position += take;
            }
            if (position < scan.Length)
               fragments.Add(scan.Substring(position));
            return fragments.ToArray();
         }

         return scan.Split(GetSeparators(formatString), StringSplitOptions.RemoveEmptyEntries);
      }

      public static bool IsValidFormatString(string formatString)
      {
         return !string.IsNullOrEmpty(formatString)
            && (IsFixedLengthString(formatString) || !formatString.Any(char.IsLetterOrDigit));
      }

      /// <summary>
      /// True for a comma-separated list of positive lengths, e.g. "4,6,2".
      /// </summary>
      public static bool IsFixedLengthString(string formatString)
      {
         return !string.IsNullOrEmpty(formatString)
            && formatString.Split(',').All(part => int.TryParse(part, out int length) && length > 0 && part.All(char.IsDigit));
      }

      public static char[] GetSeparators(string formatString)
      {
         return (formatString ?? "").Distinct().ToArray();
      }

      /// <summary>
      /// The fragment at <paramref name="index"/> of <paramref name="scan"/>; null when no fragment is
      /// assigned or the code has too few.
      /// </summary>
      public string GetFragment(string scan, int? index)
      {
         string[] fragments = SplitToStringArray(scan);
         return index.HasValue && fragments != null && index.Value < fragments.Length ? fragments[index.Value] : null;
      }

      public void Store(IDictionary<string, object> store)
      {
         store[KeyPrefix + nameof(FormatString)] = FormatString;
         StoreIndex(store, nameof(IndexOfSeamNumber), IndexOfSeamNumber);
         StoreIndex(store, nameof(IndexOfPartItemNumber), IndexOfPartItemNumber);
         StoreIndex(store, nameof(IndexOfPartSerialNumber), IndexOfPartSerialNumber);
      }

      /// <summary>
      /// Takes the values kept in <paramref name="store"/>; without any, the defaults.
      /// </summary>
      public void Load(IDictionary<string, object> store)
      {
         if (!store.ContainsKey(KeyPrefix + nameof(FormatString)))
         {
            SetDefaultValues();
            return;
         }
         FormatString = store[KeyPrefix + nameof(FormatString)] as string;
         IndexOfSeamNumber = LoadIndex(store, nameof(IndexOfSeamNumber));
         IndexOfPartItemNumber = LoadIndex(store, nameof(IndexOfPartItemNumber));
         IndexOfPartSerialNumber = LoadIndex(store, nameof(IndexOfPartSerialNumber));
      }

      public bool ValuesAreEqualTo(IDictionary<string, object> store)
      {
         var stored = new SmartPartNumberSplitter();
         stored.Load(store);
         return stored.FormatString == FormatString && stored.IndexOfSeamNumber == IndexOfSeamNumber
            && stored.IndexOfPartItemNumber == IndexOfPartItemNumber && stored.IndexOfPartSerialNumber == IndexOfPartSerialNumber;
      }

      public bool AreDefaultValues()
      {
         return ValuesAreEqualTo(new Dictionary<string, object>());
      }

      public void SetDefaultValues()
      {
         FormatString = DefaultFormatString;
         IndexOfSeamNumber = null;
         IndexOfPartItemNumber = DefaultIndexOfPartItemNumber;
         IndexOfPartSerialNumber = DefaultIndexOfPartSerialNumber;
      }

      private static void StoreIndex(IDictionary<string, object> store, string name, int? index)
      {
         if (index.HasValue)
            store[KeyPrefix + name] = index.Value;
         else
            store.Remove(KeyPrefix + name);
      }

      private static int? LoadIndex(IDictionary<string, object> store, string name)
      {
         return store.TryGetValue(KeyPrefix + name, out object value) && value != null ? Convert.ToInt32(value) : (int?)null;
      }

      /// <summary>
      /// Where the last scan went, when the user chose to have it remembered; None otherwise.
      /// </summary>
      public static RemeberLastSelection LastSelection
      {
         get
         {
            return Application.Current.Properties.TryGetValue(LastSelectionKey, out object value) && value != null
               ? (RemeberLastSelection)Convert.ToInt32(value) : RemeberLastSelection.None;
         }
         set
         {
            Application.Current.Properties[LastSelectionKey] = (int)value;
            Application.Current.SavePropertiesAsync();
         }
      }

      /// <summary>
      /// True while a last selection is remembered.
      /// </summary>
      public static bool LastSelectionSwitch
      {
         get { return LastSelection != RemeberLastSelection.None; }
      }

      public static void ClearLastSelection()
      {
         LastSelection = RemeberLastSelection.None;
      }
   }
}
