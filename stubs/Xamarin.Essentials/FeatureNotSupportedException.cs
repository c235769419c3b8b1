// Stand-in for Xamarin.Essentials' FeatureNotSupportedException: thrown where this machine has no
// such feature.
using System;

namespace Xamarin.Essentials
{
    public class FeatureNotSupportedException : NotSupportedException
    {
        public FeatureNotSupportedException(string message)
            : base(message)
        {
        }
    }
}
