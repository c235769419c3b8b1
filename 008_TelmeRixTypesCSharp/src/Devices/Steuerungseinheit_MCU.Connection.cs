using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// The connection side of the control unit: the constructors that set cnn, its two other names
    /// (Connection, DataLink), closing it, the unit's own client id and its raw notifications.
    /// </summary>
    public partial class Steuerungseinheit_MCU
    {
        /// <summary>
        /// Leaves cnn unset.
        /// </summary>
        public Steuerungseinheit_MCU()
        {
        }

        public Steuerungseinheit_MCU(TelmeRixCommunication cnn)
        {
            this.cnn = cnn;
        }

        internal TelmeRixCommunication Connection => cnn;

        internal TelmeRixCommunication DataLink => cnn;

        /// <summary>
        /// Closes the connection this unit was opened on.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)cnn)?.Dispose();
        }

        /// <summary>
        /// The unit's own client id (function 116, as getMyClientID), used as source id for routed calls.
        /// </summary>
        public Task<uint> getMyClientIDAsync(int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixCommunicationCS)cnn).FunctionCallTaskAsync<uint>(116, FSharpList<object>.Empty, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Raw payloads of notification <paramref name="id"/> (e.g. 1 = device list XML, 8 = logon events).
        /// </summary>
        public IObservable<byte[]> GetNotification(int id)
        {
            return ((ITelmeRixNotification)cnn).GetNotification(id);
        }
    }
}
