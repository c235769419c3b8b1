/*
 * Turns device notifications into typed streams and runs a device-entry exchange for a
 * Steuerungseinheit_MCU device. Each of the four for* methods maps R.NotificationObservable
 * through Steuerungseinheit_MCU_protocol.ExtractNotification. It pairs the notification's first
 * item with one value from a CmdID 1 payload and throws for any other command. The constructor
 * builds the R instance that callers can pass in. The two enter* methods wait for notification 1
 * on cnn, parse its UTF-8 XML into devices and let the caller pick a target id, then fetch this
 * client's own id and return both.
 */
using ZenroTra;
using FSharpx.Control;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using static TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU;
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace TelmeRixTypesCSharp.Devices
{
    public partial class Steuerungseinheit_MCU : ZenroTra.TelmeRixDevice
    {
        /// <summary>
        /// Pairs the first item of each extracted notification with LayerValue from its CmdID 1
        /// content; any other CmdID makes the selector throw instead of yielding a value.
        /// </summary>
        public IAsyncObs<Tuple<int, uint>> forInternValue(ZenroTra.R R)
        {
            return new AsyncObs<Tuple<int, uint>>(R.NotificationObservable.Select(x =>
            {
                var notification = Steuerungseinheit_MCU_protocol.ExtractNotification(x);
                var currentFromCid = notification.Item1;
                var content = notification.Item3;
                if (content.CmdID == 1)
                {
                    var innerContent = (InternValue_Status_protocol.Content_CmdID_1)content;
                    return new Tuple<int, uint>(currentFromCid, innerContent.LayerValue);
                }
                throw new Exception();
            }));
        }
        /// <summary>
        /// Works like forInternValue but reads one layer: AnalogLayers holds (layer number, value)
        /// tuples, and the entry whose first item equals layerNr supplies the result. For example,
        /// layerNr 2 with layers [(1,10),(2,40)] yields (cid, 40).
        /// </summary>
        public IAsyncObs<Tuple<int, uint>> forAnalogValue(ZenroTra.R R, byte layerNr)
        {
            // A notification that reports only other layers is skipped, so it does not end the
            // stream for this layer.
            return new AsyncObs<Tuple<int, uint>>(R.NotificationObservable.Where(x => !(Steuerungseinheit_MCU_protocol.ExtractNotification(x).Item3 is AnalogValue_Status_protocol.Content_CmdID_1 layers) || layers.AnalogLayers.Any(l => l.Item1 == layerNr)).Select(x =>
            {
                var notification = Steuerungseinheit_MCU_protocol.ExtractNotification(x);
                var currentFromCid = notification.Item1;
                var content = notification.Item3;
                if (content.CmdID == 1)
                {
                    var innerContent = (AnalogValue_Status_protocol.Content_CmdID_1)content;
                    // Notifications without layerNr were skipped above, so FirstOrDefault finds
                    // the layer here.
                    var r = innerContent.AnalogLayers.Where(l => l.Item1 == layerNr).FirstOrDefault();
                    // r is null only when no tuple matched; that case, and any CmdID other than 1,
                    // falls through to the throw below.
                    if (r != null)
                    {
                        return new Tuple<int, uint>(currentFromCid, r.Item2);
                    }
                }
                throw new Exception();
            }));
        }
        /// <summary>
        /// Has the same shape as forInternValue and reports AktTagesphaseNr from the CmdID 1
        /// content.
        /// </summary>
        public IAsyncObs<Tuple<int, uint>> forDayPhase(R R)
        {
            return new AsyncObs<Tuple<int, uint>>(R.NotificationObservable.Select(x =>
            {
                var notification = Steuerungseinheit_MCU_protocol.ExtractNotification(x);
                var currentFromCid = notification.Item1;
                var content = notification.Item3;
                if (content.CmdID == 1)
                {
                    var innerContent = (AktTagesphase_Status_protocol.Content_CmdID_1)content;
                    return new Tuple<int, uint>(currentFromCid, innerContent.AktTagesphaseNr);
                }
                throw new Exception();
            }));
        }
        /// <summary>
        /// Reports a flag rather than a number: StatusValue 0 maps to false, and any other value,
        /// such as 3, maps to true.
        /// </summary>
        public IAsyncObs<Tuple<int, bool>> forXchangeLv(R R)
        {
            return new AsyncObs<Tuple<int, bool>>(R.NotificationObservable.Select(x =>
            {
                var notification = Steuerungseinheit_MCU_protocol.ExtractNotification(x);
                var currentFromCid = notification.Item1;
                var content = notification.Item3;
                if (content.CmdID == 1)
                {
                    var innerContent = (XchangeLv_Status_protocol.Content_CmdID_1)content;
                    return new Tuple<int, bool>(currentFromCid, innerContent.StatusValue != 0U);
                }
                throw new Exception();
            }));
        }
        /// <summary>
        /// Built once in the constructor from the same server and cid given to the base class; the
        /// for* methods take their notification source as a parameter and do not read this field.
        /// </summary>
        public R R;

        public Steuerungseinheit_MCU(uint cid, TelmeRixServer server) : base(cid, server)
        {
            R = new R(server, cid);
        }

        public async Task<Tuple<int, int>> enterDeviceAsync(Func<TelmeRixDevice[], int> selectTargetClientId)
        {
            var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            // Waiting for notification 1 is the first step of the chain; its byte payload is
            // handed to the binder below.
            var computation = FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((ITelmeRixNotification)this.cnn).GetNotification(1));
            var binder = FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>>.FromConverter((_arg1) =>
            {
                string xml = Encoding.UTF8.GetString(_arg1);
                var devices = ZenroTra.DeviceXml.parseDevices(xml);
                // The caller's selector picks the target id from the parsed devices, and that id
                // is returned unchanged as the second tuple item.
                var toCid = selectTargetClientId(devices);
                // The own id is requested only after the device list has arrived, with 10000 as
                // the first argument and no cancellation.
                var computation_1 = FSharpAsync.AwaitTask(this.getMyClientIDAsync(10000, CancellationToken.None));
                var binder_1 = FSharpFunc<uint, FSharpAsync<Tuple<int, int>>>.FromConverter((_arg2) =>
                {
                    // The conversion is unchecked, so a uint above int.MaxValue wraps to a
                    // negative number; for example, 4294967295 becomes -1.
                    int currentCid = (int)_arg2;
                    var value = new Tuple<int, int>(currentCid, toCid);
                    return builder.Return(value);
                });
                return builder.Bind(computation_1, binder_1);
            });

            // The null arguments leave the task creation options and the cancellation token at
            // their defaults.
            return await FSharpAsync.StartAsTask(builder.Bind(computation, binder), null, null);
        }
        /// <summary>
        /// Produces the same result as enterDeviceAsync, but the whole chain sits inside
        /// builder.Delay. The notification wait is therefore set up only when StartAsTask starts
        /// running the computation, not while the method builds it.
        /// </summary>
        public async Task<Tuple<int, int>> enterDevices_Req(Func<TelmeRixDevice[], int> selectTargetClientId)
        {
            var mcu = this;
            var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            var binder = FSharpFunc<Unit, FSharpAsync<Tuple<int, int>>>.FromConverter((unitVar) =>
            {
                var computation_1 = FSharpx.Control.Observable.__n69f177fa51220e9d0228e862<byte[]>(((ITelmeRixNotification)mcu.cnn).GetNotification(1));
                var binder_1 = FSharpFunc<byte[], FSharpAsync<Tuple<int, int>>>.FromConverter((_arg1) =>
                {
                    string xml = Encoding.UTF8.GetString(_arg1);
                    var devices = ZenroTra.DeviceXml.parseDevices(xml);
                    var toCid = selectTargetClientId(devices);
                    var computation_2 = FSharpAsync.AwaitTask(mcu.getMyClientIDAsync(10000, CancellationToken.None));
                    var binder_2 = FSharpFunc<uint, FSharpAsync<Tuple<int, int>>>.FromConverter((_arg2) =>
                    {
                        // Uses the same unchecked uint-to-int conversion as enterDeviceAsync.
                        int currentCid = (int)_arg2;
                        var value_1 = new Tuple<int, int>(currentCid, toCid);
                        return builder.Return(value_1);
                    });
                    return builder.Bind(computation_2, binder_2);
                });
                return builder.Bind(computation_1, binder_1);
            });
            return await FSharpAsync.StartAsTask(builder.Delay(binder), null, null);
        }
    }

}
