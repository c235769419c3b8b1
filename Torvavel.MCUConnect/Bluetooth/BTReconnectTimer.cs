using System.Threading;
using System.Threading.Tasks;

namespace Torvavel.MCUConnect {
    /// <summary>Lets one user at a time work the Bluetooth stack: PickupAsync waits for it, Hangup frees it.</summary>
    public static class BTReconnectTimer {
        static readonly SemaphoreSlim stack = new SemaphoreSlim(1, 1);

        public static Task PickupAsync(object owner, CancellationToken cancellation) {
            return stack.WaitAsync(cancellation);
        }

        public static void Hangup(object owner) {
            lock (stack) {
                if (stack.CurrentCount == 0) {
                    stack.Release();
                }
            }
        }
    }
}
