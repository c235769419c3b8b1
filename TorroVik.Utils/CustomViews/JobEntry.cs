using System;
using System.Collections.Generic;
using System.Globalization;
using Torvavel.Tpsi.Jobs;
using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews
{
    /// <summary>
    /// The entry of one numeric job value. When the user finishes typing (Completed or leaving the
    /// field), the text is checked: a number ("," or "." as separator) is kept, limited to
    /// min..max, and TextChangedAfterCheck is raised if it differs from the value the field had
    /// before; any other text goes back to that value. Text set in code raises no event.
    /// </summary>
    public class JobEntry : Entry
    {
        public int valueId;
        private readonly float min;
        private readonly float max;
        private string checkedText;

        public event EventHandler TextChangedAfterCheck;

        /// <param name="changeRules">The job's change rules; the page that holds the entry applies them.</param>
        public JobEntry(int valueId, IReadOnlyDictionary<int, TpsiJobValueChangeRule[]> changeRules, float min, float max)
        {
            this.valueId = valueId;
            this.min = min;
            this.max = max;
            Keyboard = Keyboard.Numeric;
            Focused += (sender, e) => checkedText = Check(Text) ?? checkedText;
            Completed += (sender, e) => CheckUserInput();
            Unfocused += (sender, e) => CheckUserInput();
        }

        public void setTextWithCheck(string text)
        {
            Text = checkedText = Check(text) ?? checkedText;
        }

        private void CheckUserInput()
        {
            string result = Check(Text);
            if (result == null)
            {
                Text = checkedText;
                return;
            }
            Text = result;
            if (result == checkedText)
                return;
            checkedText = result;
            TextChangedAfterCheck?.Invoke(this, EventArgs.Empty);
        }

        /// <returns>The number in the text limited to min..max, or null when it is no number.</returns>
        private string Check(string text)
        {
            if (!float.TryParse((text ?? "").Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out float value))
                return null;
            return Math.Min(Math.Max(value, min), max).ToString(CultureInfo.InvariantCulture);
        }
    }
}
