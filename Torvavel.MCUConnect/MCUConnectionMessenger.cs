using System.Threading;
using System.Threading.Tasks;

namespace Torvavel.MCUConnect {
    /// <summary>
    /// Tells the library's background work that the app went to sleep or came back: while stopped,
    /// machine searches and automatic connects wait.
    /// </summary>
    public static class MCUConnectionMessenger {
        static readonly ManualResetEventSlim active = new ManualResetEventSlim(true);

        public static void StopActivity() {
            active.Reset();
        }

        public static void ResumeActivity() {
            active.Set();
        }

        /// <summary>Returns once the app is active (at once when it is).</summary>
        internal static Task WaitUntilActiveAsync(CancellationToken cancellationToken) {
            return Task.Run(() => active.Wait(cancellationToken), cancellationToken);
        }
    }
}
