using System;
using System.Diagnostics;

namespace TorroVik.Utils
{
    public static class LogMessage
    {
        /// <summary>Writes the error to the debug log, with the type of the object it came from.</summary>
        public static void LogError(object sender, Exception ex)
        {
            Debug.WriteLine($"{sender?.GetType().FullName}: {ex}");
        }
    }
}
