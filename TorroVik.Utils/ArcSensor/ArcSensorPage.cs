using System;
using System.Threading;
using System.Threading.Tasks;
using Torvavel.MCUConnect;
using Xamarin.Forms;

namespace TorroVik.Utils.ArcSensor
{
    /// <summary>
    /// A page that writes settings to the arc sensor behind a MachineConnection. Closed is raised
    /// when the page leaves the navigation; Dispose cancels a write still running.
    /// </summary>
    public abstract class ArcSensorPage : ContentPage, IDisposable
    {
        private readonly CancellationTokenSource cancellation = new CancellationTokenSource();

        protected ArcSensorPage(MachineConnection connection)
        {
            Connection = connection;
        }

        public event EventHandler Closed;

        protected MachineConnection Connection { get; }

        protected Task<bool> WriteAsync(Func<MachineConnection, string, CancellationToken, Task<int>> write, string value)
        {
            return ArcSensorUnit.TryWriteAsync(write, Connection, value, cancellation.Token);
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent == null)
            {
                Closed?.Invoke(this, EventArgs.Empty);
            }
        }

        public void Dispose()
        {
            cancellation.Cancel();
        }
    }
}
