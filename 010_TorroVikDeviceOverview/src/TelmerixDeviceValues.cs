/*
 * Holds three optional device readings, current-flow hours, power-on hours and gas consumption,
 * loaded over an MCU connection or round-tripped through JSON. The overload taking a connection
 * wraps the one taking an MCU, which starts all three reads at once and awaits them together. A
 * read that fails, throws or finds the token already cancelled gives null, so it does not fail the
 * whole load. ToJson writes a version field plus only the values that are present, and FromJson
 * reads them back. Hour values are turned into display strings rounded to whole hours.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.TelmeRixSupport;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZenroTra;
using TelmeRixTypesCSharp.Devices;

namespace TorroVik.DeviceOverview
{
    internal struct TelmerixDeviceValues
    {
        /// <summary>
        /// JSON key for the format version; ToJson always writes 0 under it.
        /// </summary>
        private static string versionJsonKey = nameof(Version);

        public double? CurrentFlowHours;
        public double? PowerOnHours;
        public double? GasConsumption;

        public string CurrentFlowTime => Readable(CurrentFlowHours);

        public string PowerOnTime => Readable(PowerOnHours);


        /// <summary>
        /// For example, CurrentFlowHours 12.5 with the other two null gives
        /// {"Version":0,"CurrentFlowHours":12.5}.
        /// </summary>
        public JToken ToJson()
        {
            JObject location = new JObject();
            location[versionJsonKey] = 0;
            if (CurrentFlowHours.HasValue)
                location[nameof(CurrentFlowHours)] = CurrentFlowHours.Value;
            if (PowerOnHours.HasValue)
                location[nameof(PowerOnHours)] = PowerOnHours.Value;
            if (GasConsumption.HasValue)
                location[nameof(GasConsumption)] = GasConsumption.Value;

            return location;
        }

        public static TelmerixDeviceValues FromJson(JToken jToken)
        {
            // Any version of 0 or above is accepted, and a missing value key comes back as null; a
            // negative version throws.
            if (jToken.Value<int>(versionJsonKey) >= 0)
            {
                var currentFlow = jToken.Value<double?>(nameof(CurrentFlowHours));
                var powerOn = jToken.Value<double?>(nameof(PowerOnHours));
                var gasConsumption = jToken.Value<double?>(nameof(GasConsumption));
                return new TelmerixDeviceValues { CurrentFlowHours = currentFlow, PowerOnHours = powerOn, GasConsumption = gasConsumption};
            }
            throw new JsonReaderException("Location format error");
        }


        public static async Task<TelmerixDeviceValues> FromTelmerixAsync(MachineConnection machineConnection, CancellationToken cancellationToken)
        {
            return await TelmeRixBasedModel.ProzessTelmerixCommand(machineConnection, MobileDeviceCertificate.Certificate.CertificateString, cancellationToken,
                async (mcu) => await FromTelmerixAsync(mcu, cancellationToken));
        }

        public static async Task<TelmerixDeviceValues> FromTelmerixAsync(Steuerungseinheit_MCU mcu, CancellationToken cancellationToken)
        {
            // All three reads start before any is awaited, so they run concurrently.
            var currentFlowTask = LoadTelmeRixValueAsync((token) => mcu.get_hourmetercurrentflowAsync(1000, token), cancellationToken);
            var powerOnTask = LoadTelmeRixValueAsync((token) => mcu.get_hourmeterpoweronAsync(1000, token), cancellationToken);
            var powerGasTask = LoadTelmeRixValueAsync((token) => mcu.get_shielding_gasmeterAsync (1000, token), cancellationToken);
            var results = await Task.WhenAll(currentFlowTask, powerOnTask, powerGasTask);
            // WhenAll returns results in the order the tasks were passed, which is what the
            // indexes rely on.
            return new TelmerixDeviceValues { CurrentFlowHours = results[0], PowerOnHours = results[1], GasConsumption = results[2] };
        }


        private delegate Task<Result<float>> TelmeRixLoader(CancellationToken cancellationToken);

        /// <summary>
        /// Turns a failed result, any exception or an already cancelled token into null, so that
        /// one missing reading leaves the other two intact.
        /// </summary>
        private static async Task<double?> LoadTelmeRixValueAsync(TelmeRixLoader loader, CancellationToken cancellationToken)
        {
            if (!cancellationToken.IsCancellationRequested)
            {
                try
                {
                    var result = await loader(cancellationToken);
                    if (result.IsSuccess)
                        return result.Value;
                }
                catch (Exception) { }
            }
            return null;
        }

        /// <summary>
        /// Math.Round rounds halves to even: null gives "-", 0.4 gives "&lt;1h", 12.5 gives "12h"
        /// and 13.5 gives "14h".
        /// </summary>
        private static string Readable(double? hours)
        {
            if (!hours.HasValue)
                return "-";
            if (hours.Value < 1)
                return "<1h";
            return $"{Math.Round(hours.Value, 0)}h";
        }

        /// <summary>
        /// All three values are null here; GasConsumption is simply left at its default.
        /// </summary>
        public static TelmerixDeviceValues Empty => new TelmerixDeviceValues { CurrentFlowHours = null, PowerOnHours = null };

        /// <summary>
        /// GasConsumption is ignored and null counts as 0; hours match when they differ by less
        /// than one minute (1/60 h), so 10.0 and 10.01 are equal but 10.0 and 10.02 are not.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is TelmerixDeviceValues deviceValues))
                return false;
            return Math.Abs((deviceValues.CurrentFlowHours ?? 0) - (CurrentFlowHours ?? 0)) < (1.0 / 60.0) &&
                Math.Abs((deviceValues.PowerOnHours ?? 0) - (PowerOnHours ?? 0)) < (1.0 / 60.0);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
