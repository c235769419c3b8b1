using System;
using System.Globalization;
using Xamarin.Forms;

namespace TorroVik.DeviceOverview
{
    /// <summary>
    /// converts the <see cref="bool"/> IsConnected to an alpha value
    /// </summary>
    public class IsConnectedToAlphaConverter : IValueConverter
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
            // Disconnected machines are drawn half transparent; connected ones fully opaque.
            return (bool)value ? 1.0 : 0.5;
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
            // Only an opacity of 1.0 or more maps back to connected, so any value below, not just
            // 0.5, reads as disconnected.
            return (double)value >= 1.0;
        }
    }
}
