/*
 * Listens to a TelmeRixModel and turns its events into IsConnected, HasError and ProcessActive
 * notifications. Changes to the model's IsConnected and Error properties update the flags, and a
 * disconnect clears both. A connection-state change subscribes, on a worker thread, to the MCU's
 * process-active stream or tears that subscription down. Stream values reach ProcessActive through
 * a nested observer, and when the stream ends or fails the model is asked to disconnect. Dispose
 * detaches all three handlers and the subscription.
 */
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.TelmeRixSupport;
using TelmeRixTypesCSharp.Devices;
using System;
using System.ComponentModel;
using Xamarin.Essentials;

namespace TorroVik.DeviceOverview
{
    /// <summary>
    /// Mirrors a TelmeRixModel's connection, error and process-active state for binding; every
    /// change notification is raised on the main thread.
    /// </summary>
    public class MachineStateModel : IDisposable, INotifyPropertyChanged
    {
        private readonly TelmeRixModel telmeRixModel;

        private bool hasError;
        private bool processActive;
        /// <summary>
        /// Subscription to the MCU's process-active stream; it is set on connect and disposed and
        /// nulled on disconnect or Dispose.
        /// </summary>
        private IDisposable processActiveObserverDisposable;

        /// <summary>
        /// Guard that lets Dispose run its body once.
        /// </summary>
        private bool disposedValue;



        private void TelmeRixModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName == nameof(TelmeRixModel.IsConnected))
            {
                FirePropertyChanged(nameof(IsConnected));
                // Resetting on disconnect keeps stale error or process state from showing after a
                // reconnect; the setters notify only when the value really changes.
                if(!telmeRixModel.IsConnected)
                {
                    HasError = false;
                    ProcessActive = false;
                }

            }
            else if(e.PropertyName == nameof(TelmeRixModel.Error))
            {
                // Any nonzero code counts as an error, e.g. Error 0 gives false and Error 5 gives
                // true.
                HasError = telmeRixModel.Error != 0;
            }
        }

        /// <summary>
        /// Reads straight through to the model, so it has no backing field; its notification is
        /// forwarded from the model's IsConnected change.
        /// </summary>
        public bool IsConnected => telmeRixModel.IsConnected;
        public bool HasError { get => hasError;
            private set { if (hasError != value) { hasError = value; FirePropertyChanged(nameof(HasError)); } }
        }

        public bool ProcessActive
        {
            get => processActive;
            private set { if (processActive != value) { processActive = value; FirePropertyChanged(nameof(ProcessActive)); } }
        }


        public MachineStateModel(TelmeRixModel telmeRixModel)
        {
            this.telmeRixModel = telmeRixModel;
            // These three handlers stay attached until Dispose(true) removes them.
            this.telmeRixModel.MachineConnectionChanged += TelmeRixModel_MachineConnectionChanged;
            this.telmeRixModel.PropertyChanged += TelmeRixModel_PropertyChanged;
            this.telmeRixModel.ConnectionStateChanged += TelmeRixModel_ConnectionStateChanged;
        }

        /// <summary>
        /// Task.Run keeps the subscribe call off the raising thread. If subscribing throws, the
        /// exception is swallowed, no subscription exists, and ProcessActive keeps its last value
        /// until a disconnect clears it.
        /// </summary>
        private async void TelmeRixModel_ConnectionStateChanged(object sender, EventArgs e)
        {
            if (telmeRixModel.IsConnected)
            {
                await System.Threading.Tasks.Task.Run(() =>
                {
                    try
                    {
                        processActiveObserverDisposable = telmeRixModel.MCU.notify_process_active().Subscribe(new ProcessActiveObserver(this));
                    }
                    catch (Exception) { }
                });

            }
            else
            {
                processActiveObserverDisposable?.Dispose();
                processActiveObserverDisposable = null;
            }
        }

        private void TelmeRixModel_MachineConnectionChanged(object sender, EventArgs e)
        {
            // Raises both notifications without changing the values, so bound views read them
            // again.
            FirePropertyChanged(nameof(ProcessActive));
            FirePropertyChanged(nameof(HasError));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void FirePropertyChanged(string propertyName)
        {
            // On the main thread listeners run before this returns; from any other thread they are
            // queued and run later.
            if (MainThread.IsMainThread)
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            else
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
                });
        }


        /// <summary>
        /// Only the disposing path detaches handlers, because the finalizer path must not touch
        /// other managed objects that may already be finalized.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    telmeRixModel.MachineConnectionChanged -= TelmeRixModel_MachineConnectionChanged;
                    telmeRixModel.PropertyChanged -= TelmeRixModel_PropertyChanged;
                    telmeRixModel.ConnectionStateChanged -= TelmeRixModel_ConnectionStateChanged;
                    processActiveObserverDisposable?.Dispose();
                    processActiveObserverDisposable = null;
                }

                disposedValue = true;
            }
        }


        ~MachineStateModel()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Base for float-signal observers: stream completion or an error disconnects the model,
        /// marshalled to the main thread.
        /// </summary>
        private abstract class SignalObserver : IObserver<float>
        {
            protected readonly MachineStateModel parent;

            public SignalObserver(MachineStateModel parent)
            {
                this.parent = parent;
            }

            public void OnCompleted()
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    parent.telmeRixModel.Disconnect();
                });
            }

            public void OnError(Exception error)
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    parent.telmeRixModel.Disconnect();
                });
            }

            public abstract void OnNext(float newValue);
        }

        private class ProcessActiveObserver : SignalObserver
        {
            public ProcessActiveObserver(MachineStateModel parent) : base(parent) { }

            public override void OnNext(float newValue)
            {
                // Only an exact match with this constant marks the process active; any other
                // value, including a nearby float, clears it.
                parent.ProcessActive = newValue == 1.1E35f;
            }
        }
    }
}
