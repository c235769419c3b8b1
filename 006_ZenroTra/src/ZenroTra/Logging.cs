/*
 * Routes formatted log messages to one swappable backend, which by default writes to
 * System.Diagnostics.Trace. A logger formats a printf-style message and hands the text to
 * LogMessageWriter, which reads LogManager.LogBackend on every call, so changing the backend
 * affects every logger at once. LogManager's static constructor touches LogBackendInitializer,
 * whose own static constructor installs the trace backend and sets initState to 1. The backend
 * property throws if it is read or set before that happens.
 */
namespace ZenroTra {
    using System;
    using Microsoft.FSharp.Core;

    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class Logging {
        [Serializable, CompilationMapping(SourceConstructFlags.ObjectType)]
        public class TraceLoggerBackend : ILogBackend {
            void ZenroTra.Logging.ILogBackend.Log(string loggerName, string level, string text, FSharpOption<Exception> ex) {
                // The format yields a four-argument curried function: the timestamp printed with
                // %A, then level, then logger name, then " > " and the message.
                FSharpFunc<DateTime,FSharpFunc<string,FSharpFunc<string,FSharpFunc<string,string>>>> formatter3 = PrintfModule
                        .PrintFormatToStringThen<FSharpFunc<DateTime,FSharpFunc<string,FSharpFunc<string,FSharpFunc<string,string>>>>>(new PrintfFormat<FSharpFunc<DateTime,FSharpFunc<string,FSharpFunc<string,FSharpFunc<string,string>>>>,Unit,string,string,Tuple<DateTime,string,string,string>>("%A %s %s > %s"));
                // The wrapper chain is a plain FSharpFunc, so InvokeFast applies the four
                // arguments one at a time, with each step passing through one wrapper down to the
                // printf function. The level comes before the logger name in the written line.
                System.Diagnostics.Trace.WriteLine(FSharpFunc<DateTime,string>.InvokeFast<string,string,string>(new ZenroTra.Logging.TimestampFormatter(formatter3), System.DateTime.Now,
                        level, loggerName, text));
                // ex may be null, which F# treats as None; in that case nothing more is written.
                OptionModule.Iterate<Exception>(new ZenroTra.Logging.ExceptionTraceWriter(), ex);
            }
        }
        /// <summary>
        /// This is the innermost layer of the chain built by TimestampFormatter, and it forwards
        /// the message to the wrapped function unchanged.
        /// </summary>
        [Serializable]
        internal sealed class InnerTextFunc : FSharpFunc<string,string> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal InnerTextFunc(FSharpFunc<string,string> inner) {
                this.inner = inner;
            }
            public override string Invoke(string arg40) {
                return this.inner.Invoke(arg40);
            }
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<string,string> inner;
        }
        [Serializable]
        internal sealed class CurriedTextFunc : FSharpFunc<string,FSharpFunc<string,string>> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal CurriedTextFunc(FSharpFunc<string,FSharpFunc<string,string>> innerCurried) {
                this.innerCurried = innerCurried;
            }
            public override FSharpFunc<string,string> Invoke(string arg30) {
                FSharpFunc<string,string> arg31 = this.innerCurried.Invoke(arg30);
                return new ZenroTra.Logging.InnerTextFunc(arg31);
            }
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<string,FSharpFunc<string,string>> innerCurried;
        }
        [Serializable]
        internal sealed class CurriedTextFunc3 : FSharpFunc<string,FSharpFunc<string,FSharpFunc<string,string>>> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal CurriedTextFunc3(FSharpFunc<string,FSharpFunc<string,FSharpFunc<string,string>>> innerCurried3) {
                this.innerCurried3 = innerCurried3;
            }
            public override FSharpFunc<string,FSharpFunc<string,string>> Invoke(string arg20) {
                FSharpFunc<string,FSharpFunc<string,string>> arg21 = this.innerCurried3.Invoke(arg20);
                return new ZenroTra.Logging.CurriedTextFunc(arg21);
            }
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<string,FSharpFunc<string,FSharpFunc<string,string>>> innerCurried3;
        }
        /// <summary>
        /// This is the outermost layer. Applying it to a timestamp applies the wrapped formatter,
        /// then wraps the result in CurriedTextFunc3, which wraps its result in CurriedTextFunc and
        /// finally InnerTextFunc, so each layer only forwards one argument.
        /// </summary>
        [Serializable]
        internal sealed class TimestampFormatter : FSharpFunc<DateTime,FSharpFunc<string,FSharpFunc<string,FSharpFunc<string,string>>>> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal TimestampFormatter(FSharpFunc<DateTime,FSharpFunc<string,FSharpFunc<string,FSharpFunc<string,string>>>> timestampInner) {
                this.timestampInner = timestampInner;
            }
            public override FSharpFunc<string,FSharpFunc<string,FSharpFunc<string,string>>> Invoke(DateTime arg10) {
                FSharpFunc<string,FSharpFunc<string,FSharpFunc<string,string>>> arg11 = this.timestampInner.Invoke(arg10);
                return new ZenroTra.Logging.CurriedTextFunc3(arg11);
            }
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpFunc<DateTime,FSharpFunc<string,FSharpFunc<string,FSharpFunc<string,string>>>> timestampInner;
        }
        [Serializable]
        internal sealed class ExceptionTraceWriter : FSharpFunc<Exception,Unit> {
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ExceptionTraceWriter() {
            }
            /// <summary>
            /// Writes a header line and then the exception object itself, so its string form
            /// appears as a second trace line; the null return is F#'s unit value.
            /// </summary>
            public override Unit Invoke(Exception e) {
                System.Diagnostics.Trace.WriteLine("Exception:");
                System.Diagnostics.Trace.WriteLine((object)e);
                return null;
            }
        }
        [Serializable, CompilationMapping(SourceConstructFlags.ObjectType)]
        public class LogManager {
            internal static ILogBackend logBackend;
            internal static int initState;
            public static ILogBackend LogBackend {
                get {
                    // initState becomes 1 only in LogBackendInitializer's static constructor, and
                    // until then reading or setting the backend throws.
                    if (initState < 1) LanguagePrimitives.IntrinsicFunctions.FailStaticInit();
                    return logBackend;
                }
                set {
                    if (initState < 1) LanguagePrimitives.IntrinsicFunctions.FailStaticInit();
                    logBackend = value;
                }
            }
            public static ILogger GetLogger(string name) {
                return new Logger(name);
            }
            /// <summary>
            /// Uses Type.Name, the short name without namespace, so same-named types in different
            /// namespaces get the same logger name; a null type throws when Name is read.
            /// </summary>
            public static ILogger GetLogger(Type containingType) {
                string name = containingType.Name;
                return new Logger(name);
            }
            /// <summary>
            /// Writing initGuard forces LogBackendInitializer's static constructor to run first,
            /// which installs the trace backend and sets initState, so the checks in LogBackend
            /// pass once this type is ready.
            /// </summary>
            static LogManager() {
                CommandHandlers.LogBackendInitializer.initGuard = 0;
                _ = CommandHandlers.LogBackendInitializer.initGuard;
            }
        }
        [Serializable, CompilationMapping(SourceConstructFlags.ObjectType)]
        public partial class Logger : ZenroTra.Logging.ILogger {
            internal string loggerName;
            /// <summary>
            /// T is the curried function type implied by the format; for example, "%s %d" gives
            /// string -&gt; int -&gt; unit. The message is formatted and sent only when the last
            /// argument is supplied, and a format with no placeholders sends at once.
            /// </summary>
            internal T LogFormatted<T>(string level, PrintfFormat<T,Unit,string,Unit> msg, FSharpOption<Exception> ex) {
                return PrintfModule.PrintFormatToStringThen<Unit,T>(new ZenroTra.Logging.LogMessageWriter(this, level, ex), msg);
            }
        }
        [Serializable]
        internal sealed partial class LogMessageWriter : FSharpFunc<string,Unit> {
            /// <summary>
            /// Looks up the backend at send time instead of keeping one, so a backend set after the
            /// logger was created still receives its messages.
            /// </summary>
            public override Unit Invoke(string msg) {
                Logging.LogManager.LogBackend.Log(this.@this.loggerName, this.level, msg, this.ex);
                return null;
            }
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public ZenroTra.Logging.Logger @this;
            public string level;
            public FSharpOption<Exception> ex;
        }
        [CompilationMapping(SourceConstructFlags.ObjectType)]
        public interface ILogBackend {
            /// <summary>
            /// ex is optional, and callers that omit it pass None.
            /// </summary>
            void Log(string loggerName, string level, string text, [OptionalArgument] FSharpOption<Exception> ex);
        }
        [CompilationMapping(SourceConstructFlags.ObjectType)]
        public interface ILogger {
            T Debug<T>(PrintfFormat<T,Unit,string,Unit> text, [OptionalArgument] FSharpOption<Exception> ex = null);
            T Info<T>(PrintfFormat<T,Unit,string,Unit> text, [OptionalArgument] FSharpOption<Exception> ex = null);
            T Warn<T>(PrintfFormat<T,Unit,string,Unit> text, [OptionalArgument] FSharpOption<Exception> ex = null);
            T Error<T>(PrintfFormat<T,Unit,string,Unit> text, [OptionalArgument] FSharpOption<Exception> ex = null);
            T Fatal<T>(PrintfFormat<T,Unit,string,Unit> text, [OptionalArgument] FSharpOption<Exception> ex = null);
        }
    }
}

namespace CommandHandlers {
    using System;
    using Microsoft.FSharp.Core;
    using ZenroTra;

    internal static class LogBackendInitializer {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static int initGuard;

        /// <summary>
        /// Sets the backend field directly instead of through the LogBackend property, because the
        /// property would throw while initState is still 0.
        /// </summary>
        static LogBackendInitializer() {
            ZenroTra.Logging.LogManager.logBackend = new ZenroTra.Logging.TraceLoggerBackend();
            ZenroTra.Logging.LogManager.initState = 1;
        }
    }
}
