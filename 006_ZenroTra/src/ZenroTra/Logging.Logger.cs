/*
 * Entry points of Logger by level. Each level method passes an F# printf format and an optional
 * exception to LogFormatted, along with a fixed upper-case level name. LogMessageWriter keeps the
 * logger, the level and the exception together.
 */
namespace ZenroTra {
    using System;
    using Microsoft.FSharp.Core;

    public static partial class Logging {
        public partial class Logger {
            public Logger(string name) {
                this.loggerName = name;
            }

            /// <summary>
            /// T is set by the format: "%s took %dms" makes T a string -&gt; int -&gt; Unit
            /// function, so callers apply the arguments to the returned value. An omitted ex is
            /// null, which F# reads as None.
            /// </summary>
            public T Debug<T>(PrintfFormat<T,Unit,string,Unit> text, FSharpOption<Exception> ex = null) {
                return LogFormatted("DEBUG", text, ex);
            }

            public T Info<T>(PrintfFormat<T,Unit,string,Unit> text, FSharpOption<Exception> ex = null) {
                return LogFormatted("INFO", text, ex);
            }

            public T Warn<T>(PrintfFormat<T,Unit,string,Unit> text, FSharpOption<Exception> ex = null) {
                return LogFormatted("WARN", text, ex);
            }

            public T Error<T>(PrintfFormat<T,Unit,string,Unit> text, FSharpOption<Exception> ex = null) {
                return LogFormatted("ERROR", text, ex);
            }

            public T Fatal<T>(PrintfFormat<T,Unit,string,Unit> text, FSharpOption<Exception> ex = null) {
                return LogFormatted("FATAL", text, ex);
            }
        }

        internal sealed partial class LogMessageWriter {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal LogMessageWriter(ZenroTra.Logging.Logger @this, string level, FSharpOption<Exception> ex) {
                this.@this = @this;
                this.level = level;
                this.ex = ex;
            }
        }
    }
}
