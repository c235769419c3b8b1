using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    internal static class ResultExtensions
    {
        extension<T>(Result<T> result)
        {
            /// <summary>
            /// Message of the Error case's exception.
            /// </summary>
            internal string ErrorValue => ((Result<T>.Error)result).Item.Message;
        }
    }
}
