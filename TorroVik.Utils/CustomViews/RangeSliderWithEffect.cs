using System;
using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews
{
    /// <summary>
    /// A slider with a lower and an upper thumb between MinimumValue and MaximumValue. The settings
    /// hide the lower thumb (MinThumbHidden) and use UpperValue, the slider's value; each change of
    /// UpperValue raises UpperValueChanged with the slider as sender.
    /// </summary>
    public class RangeSliderWithEffect : Slider
    {
        public event EventHandler UpperValueChanged;

        public RangeSliderWithEffect()
        {
            // Wide open until the range is set, so MinimumValue and MaximumValue can come in any order.
            Maximum = double.MaxValue;
            ValueChanged += (sender, e) => UpperValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public double MinimumValue
        {
            get { return Minimum; }
            set { Minimum = value; }
        }

        public double MaximumValue
        {
            get { return Maximum; }
            set { Maximum = value; }
        }

        public double UpperValue
        {
            get { return Value; }
            set { Value = value; }
        }

        public double LowerValue { get; set; }

        public double StepValue { get; set; }

        public bool StepValueContinuously { get; set; }

        public bool MinThumbHidden { get; set; }

        public double BarHeight { get; set; }
    }
}
