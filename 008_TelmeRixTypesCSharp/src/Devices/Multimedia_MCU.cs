/*
 * Adds nothing to Steuerungseinheit_MCU; the constructor only passes the connection to the base.
 */
using ZenroTra;
using TelmeRixTypesCSharp.Devices;
using FSharpx.Control;

namespace TelmeRixTypesCSharp.Devices
    {
    public class Multimedia_MCU : Steuerungseinheit_MCU
        {
        public Multimedia_MCU(TelmeRixCommunication cnn) : base(cnn)
            {
            }
        }
    }
