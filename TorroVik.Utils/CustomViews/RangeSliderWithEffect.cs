using System;
using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews
{
    /// <summary>
    /// A slider with a lower and an upper thumb between MinimumValue and MaximumValue. The settings
    /// hide the lower thumb (MinThumbHidden) and use UpperValue; each change of UpperValue raises
    /// UpperValueChanged with the slider as sender.
    /// </summary>
    public class RangeSliderWithEffect : View
    {
        public static readonly BindableProperty MinimumValueProperty = BindableProperty.Create(
            nameof(MinimumValue), typeof(double), typeof(RangeSliderWithEffect), 0d);

        public static readonly BindableProperty MaximumValueProperty = BindableProperty.Create(
            nameof(MaximumValue), typeof(double), typeof(RangeSliderWithEffect), 100d);

        public static readonly BindableProperty LowerValueProperty = BindableProperty.Create(
            nameof(LowerValue), typeof(double), typeof(RangeSliderWithEffect), 0d, BindingMode.TwoWay);

        public static readonly BindableProperty UpperValueProperty = BindableProperty.Create(
            nameof(UpperValue), typeof(double), typeof(RangeSliderWithEffect), 100d, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) =>
                ((RangeSliderWithEffect)bindable).UpperValueChanged?.Invoke(bindable, EventArgs.Empty));

        public static readonly BindableProperty StepValueProperty = BindableProperty.Create(
            nameof(StepValue), typeof(double), typeof(RangeSliderWithEffect), 0d);

        public static readonly BindableProperty StepValueContinuouslyProperty = BindableProperty.Create(
            nameof(StepValueContinuously), typeof(bool), typeof(RangeSliderWithEffect), false);

        public static readonly BindableProperty MinThumbHiddenProperty = BindableProperty.Create(
            nameof(MinThumbHidden), typeof(bool), typeof(RangeSliderWithEffect), false);

        public static readonly BindableProperty BarHeightProperty = BindableProperty.Create(
            nameof(BarHeight), typeof(double), typeof(RangeSliderWithEffect), 2d);

        public event EventHandler UpperValueChanged;

        public double MinimumValue
        {
            get { return (double)GetValue(MinimumValueProperty); }
            set { SetValue(MinimumValueProperty, value); }
        }

        public double MaximumValue
        {
            get { return (double)GetValue(MaximumValueProperty); }
            set { SetValue(MaximumValueProperty, value); }
        }

        public double LowerValue
        {
            get { return (double)GetValue(LowerValueProperty); }
            set { SetValue(LowerValueProperty, value); }
        }

        public double UpperValue
        {
            get { return (double)GetValue(UpperValueProperty); }
            set { SetValue(UpperValueProperty, value); }
        }

        public double StepValue
        {
            get { return (double)GetValue(StepValueProperty); }
            set { SetValue(StepValueProperty, value); }
        }

        public bool StepValueContinuously
        {
            get { return (bool)GetValue(StepValueContinuouslyProperty); }
            set { SetValue(StepValueContinuouslyProperty, value); }
        }

        public bool MinThumbHidden
        {
            get { return (bool)GetValue(MinThumbHiddenProperty); }
            set { SetValue(MinThumbHiddenProperty, value); }
        }

        public double BarHeight
        {
            get { return (double)GetValue(BarHeightProperty); }
            set { SetValue(BarHeightProperty, value); }
        }
    }
}
