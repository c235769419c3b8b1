/*
 * Adds nothing to Steuerungseinheit_MCU; its constructor only forwards the connection to the base
 * constructor.
 */
using ZenroTra;
using TelmeRixTypesCSharp.Devices;
using System.Xml.XPath;
using FSharpx.Control;

namespace TelmeRixTypesCSharp.Devices
    {
    public class Steuerungseinheit_SMU : Steuerungseinheit_MCU
        { 
        public Steuerungseinheit_SMU(TelmeRixCommunication cnn) : base(cnn)
            {
            }
        }
    }
