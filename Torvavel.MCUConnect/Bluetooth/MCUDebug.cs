/*
 * Writes the library's debug messages through Debug.WriteLine and formats sequences for them.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Torvavel.MCUConnect {
    /// <summary>Debug output of the machine-connection library.</summary>
    public static class MCUDebug {
        public static void WriteLine(string text) {
            Debug.WriteLine(text);
        }

        /// <summary>
        /// For example {1, 2} gives "[1, 2]", and an empty sequence gives "[]".
        /// </summary>
        public static string ArrayToString<T>(IEnumerable<T> items) {
            return "[" + string.Join(", ", items) + "]";
        }
    }
}
