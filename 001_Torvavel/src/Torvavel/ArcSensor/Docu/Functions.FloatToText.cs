/*
 * Formats a float in the invariant culture, so the decimal separator is a point whatever the
 * thread culture.
 */
using System.Globalization;
using Microsoft.FSharp.Core;

namespace Torvavel.ArcSensor.Docu
{
    public static partial class Functions
    {
        internal sealed partial class FloatToText
        {
            public override string Invoke(float value)
            {
                return value.ToString(CultureInfo.InvariantCulture);
            }
        }
    }
}
