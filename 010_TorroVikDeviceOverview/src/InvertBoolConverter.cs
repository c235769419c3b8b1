using System;
using System.Globalization;
using Xamarin.Forms;

namespace TorroVik.DeviceOverview
{
    /// <summary>
    /// Invert the Bool value
    /// </summary>
    public class InvertBoolConverter : IValueConverter
    {
        /// <summary>
        /// Default Konverter
        /// </summary>
        /// <param name="value">Value to convert</param>
        /// <param name="targetType">Type of target value</param>
        /// <param name="parameter">Parameter</param>
        /// <param name="culture">Culture</param>
        /// <returns>the converted value</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or non-bool value throws here instead of yielding a fallback, so the bound
            // property must always be a bool.
            return !(bool)value;
        }

        /// <summary>
        /// Default ConverterBack
        /// </summary>
        /// <param name="value">Value to convert back</param>
        /// <param name="targetType">Type of target value</param>
        /// <param name="parameter">Parameter</param>
        /// <param name="culture">Culture</param>
        /// <returns>the backconvertet value</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Inverting is its own inverse, so two-way bindings round-trip through the same
            // negation.
            return !(bool)value;
        }
    }
}
