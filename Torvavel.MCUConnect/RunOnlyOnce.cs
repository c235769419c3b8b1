using System;
using System.Threading.Tasks;

namespace Torvavel.MCUConnect {
    /// <summary>Callers that come while a run is going share that run instead of starting another.</summary>
    public class RunOnlyOnce {
        readonly RunOnlyOnce<bool> inner = new RunOnlyOnce<bool>();

        public Task RunOnlyOnceAsync(Func<Task> action) {
            return inner.RunOnlyOnceAsync(async () => {
                await action();
                return true;
            });
        }
    }

    /// <summary>Callers that come while a run is going share that run and its result.</summary>
    public class RunOnlyOnce<T> {
        readonly object runLock = new object();
        Task<T> running;

        public Task<T> RunOnlyOnceAsync(Func<Task<T>> action) {
            lock (runLock) {
                if (running == null) {
                    running = RunAsync(action);
                }
                return running;
            }
        }

        async Task<T> RunAsync(Func<Task<T>> action) {
            // Yields first, so the run is registered before it can end; it goes on in the caller's context.
            await Task.Yield();
            try {
                return await action();
            }
            finally {
                lock (runLock) {
                    running = null;
                }
            }
        }
    }
}
