/*
 * Checks message lengths, throwing through F#'s formatted-failure helper with the offending values
 * when a check fails; MessageTypes assigns byte codes to message kinds.
 */
using Microsoft.FSharp.Core;
using System;

namespace ZenroTra
{
  public static partial class Message
    {
        public static class Validation
        {
            public enum MessageTypes : byte
            {
                Authentication = 0x01,
                KeyAquisition = 0x02,
                Data = 0x64
            }

            /// <summary>
            /// Accepts 1 through 65535 inclusive; 0, negative values and 65536 fail.
            /// </summary>
            public static void validateMessageLength(int length)
            {
                if (length >= 0x01 && length <= 0xffff) { } else
                PrintfModule.PrintFormatToStringThenFail<FSharpFunc<int, Unit>, Unit>(
                    new PrintfFormat<FSharpFunc<int, Unit>, Unit, string, Unit, int>(
                        "Invalid message length: %A"
                    )).Invoke(length);
            }
            /// <summary>
            /// The expected length is the total minus 4, so a total of 10 requires an actual of 6.
            /// Any other value fails, reporting the actual length first and then the expected one.
            /// </summary>
            public static void validateMessageLengthN(int totalLength, int actualLength)
            {
                int expectedLength = totalLength - 4;
                if (expectedLength != actualLength)
                    PrintfModule.PrintFormatToStringThenFail<FSharpFunc<int, FSharpFunc<int, Unit>>, Unit>(
                        new PrintfFormat<FSharpFunc<int, FSharpFunc<int, Unit>>, Unit, string, Unit, Tuple<int, int>>(
                        "Invalid message length: %A, expected: %A"
                    )).Invoke(actualLength).Invoke(expectedLength);
            }
        }
    }
}
