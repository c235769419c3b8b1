/*
 * Exposes float tags of the control unit as blocking getter and setter methods, each bound to a
 * fixed tag id between 9007 and 9022. Every method casts the cnn field to
 * ITelmeRixCommunicationCS, calls SetTagTaskAsync or GetTagTaskAsync with its tag id, and waits
 * synchronously through GetAwaiter().GetResult() before returning. Timeout and cancellation travel
 * as F# options: overloads that take them wrap them in FSharpOption.Some, and the others pass
 * null, which F# treats as None. Methods keep no state between calls, so each call stands alone
 * and the order of calls is left to the caller.
 */
using System;
using System.Threading;
using ZenroTra;
using Microsoft.FSharp.Core;
namespace TelmeRixTypesCSharp.Devices
{
	public partial class Steuerungseinheit_MCU : IDisposable
	{
		/// <summary>
		/// Writes tag 9007 with both options set, so set_cap_secondary_gas_flow_actual(1.5f, 200,
		/// token) becomes SetTagTaskAsync(9007, 1.5f, Some(200), Some(token)). The result's Value
		/// is read into x and then dropped, so an exception thrown by that accessor still reaches
		/// the caller even though the method returns nothing.
		/// </summary>
		public void set_cap_secondary_gas_flow_actual(float value, int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9007,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		/// <summary>
		/// Reads tag 9007 with no timeout and no cancellation, because both nulls are None options.
		/// The call blocks until GetTagTaskAsync's result is available and then returns its Value
		/// as the float.
		/// </summary>
		public float get_cap_secondary_gas_flow_actual() { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9007,null,null); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		/// <summary>
		/// Same read of tag 9007 but with a bounded wait and a token. Whether an expired timeout or
		/// a cancelled token shows up as an exception or in the result is decided inside
		/// GetTagTaskAsync, and it reaches the caller here through GetResult or the Value access.
		/// </summary>
		public float get_cap_secondary_gas_flow_actual(int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9007,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		/// <summary>
		/// Writes tag 9008 with cancellation only. The timeout slot is null, so
		/// set_cap_secondary_gas_flow_display(3f, token) sends SetTagTaskAsync(9008, 3f, None,
		/// Some(token)).
		/// </summary>
		public void set_cap_secondary_gas_flow_display(float value, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9008,value,null,FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		/// <summary>
		/// The cast of cnn runs again on every call. If cnn is null, the cast yields null and the
		/// call throws NullReferenceException. If cnn holds an object that does not implement
		/// ITelmeRixCommunicationCS, the cast throws InvalidCastException.
		/// </summary>
		public void set_cap_secondary_gas_flow_display(float value, int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9008,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		/// <summary>
		/// The getters do no conversion or range check, so the float the interface reports for tag
		/// 9008 is handed back exactly as received.
		/// </summary>
		public float get_cap_secondary_gas_flow_display() { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9008,null,null); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		public float get_cap_secondary_gas_flow_display(int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9008,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		/// <summary>
		/// Tag 9009 is forwarded unchanged, like every setter here. A NaN or an out-of-range float
		/// is not checked in this method and reaches SetTagTaskAsync as it is.
		/// </summary>
		public void set_cap_heater_temperature_setpoint(float value, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9009,value,null,FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public void set_cap_heater_temperature_setpoint(float value, int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9009,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		/// <summary>
		/// Reading tag 9009 right after writing it returns whatever GetTagTaskAsync reports at that
		/// moment. This method does not cache the written value or compare against it.
		/// </summary>
		public float get_cap_heater_temperature_setpoint() { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9009,null,null); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		public float get_cap_heater_temperature_setpoint(int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9009,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		/// <summary>
		/// Tag 9010 has setters just like the setpoint tag before it. Each tag in this class has at
		/// least one setter, so nothing here separates measured values from writable ones.
		/// </summary>
		public void set_cap_heater_temperature_actual(float value, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9010,value,null,FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public void set_cap_heater_temperature_actual(float value, int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9010,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public float get_cap_heater_temperature_actual() { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9010,null,null); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		public float get_cap_heater_temperature_actual(int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9010,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		/// <summary>
		/// Ids run in consecutive groups: heater temperature setpoint, actual and display use 9009,
		/// 9010 and 9011. All overloads of one name must share the same id, or reads and writes for
		/// that name would go to different tags.
		/// </summary>
		public void set_cap_heater_temperature_display(float value, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9011,value,null,FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public void set_cap_heater_temperature_display(float value, int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9011,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public float get_cap_heater_temperature_display() { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9011,null,null); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		public float get_cap_heater_temperature_display(int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9011,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		/// <summary>
		/// Tag 9012 follows the same cancellation-only write form. set_cap_heater_power_actual(50f,
		/// token) sends SetTagTaskAsync(9012, 50f, None, Some(token)) and blocks until the write
		/// completes.
		/// </summary>
		public void set_cap_heater_power_actual(float value, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9012,value,null,FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public void set_cap_heater_power_actual(float value, int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9012,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public float get_cap_heater_power_actual() { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9012,null,null); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		public float get_cap_heater_power_actual(int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9012,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		/// <summary>
		/// A value of 0f written to tag 9013 is sent as an ordinary float. It is not treated as a
		/// reset, and it still costs a full blocking round trip.
		/// </summary>
		public void set_cap_heater_power_display(float value, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9013,value,null,FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public void set_cap_heater_power_display(float value, int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9013,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		/// <summary>
		/// The parameterless getter cannot be cancelled from the caller's side, because both the
		/// timeout and the token go out as None.
		/// </summary>
		public float get_cap_heater_power_display() { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9013,null,null); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		public float get_cap_heater_power_display(int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9013,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		/// <summary>
		/// Fluid pressure takes the next group, 9014 to 9016. This setter writes the setpoint slot,
		/// 9014.
		/// </summary>
		public void set_cap_fluid_pressure_setpoint(float value, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9014,value,null,FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public void set_cap_fluid_pressure_setpoint(float value, int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9014,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public float get_cap_fluid_pressure_setpoint() { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9014,null,null); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		public float get_cap_fluid_pressure_setpoint(int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9014,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		/// <summary>
		/// The setter for tag 9015 returns only after GetResult yields. A caller that issues
		/// several writes in a row therefore sends them one after another, never overlapping from
		/// the same thread.
		/// </summary>
		public void set_cap_fluid_pressure_actual(float value, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9015,value,null,FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public void set_cap_fluid_pressure_actual(float value, int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9015,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public float get_cap_fluid_pressure_actual() { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9015,null,null); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		public float get_cap_fluid_pressure_actual(int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9015,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		/// <summary>
		/// Writes the display slot, 9016, for fluid pressure. It uses the same None-timeout form as
		/// the other cancellation-only setters.
		/// </summary>
		public void set_cap_fluid_pressure_display(float value, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9016,value,null,FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public void set_cap_fluid_pressure_display(float value, int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9016,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public float get_cap_fluid_pressure_display() { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9016,null,null); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		/// <summary>
		/// The timeout integer is wrapped as it is. A value of 0 or a negative number goes out as
		/// Some(0) or Some(-1), and how either is read is decided by GetTagTaskAsync.
		/// </summary>
		public float get_cap_fluid_pressure_display(int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9016,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		/// <summary>
		/// Fluid conductance uses 9017 for the actual value and 9018 for the display, with no
		/// setpoint id in between.
		/// </summary>
		public void set_cap_fluid_conductance_actual(float value, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9017,value,null,FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public void set_cap_fluid_conductance_actual(float value, int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9017,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public float get_cap_fluid_conductance_actual() { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9017,null,null); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		public float get_cap_fluid_conductance_actual(int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9017,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		/// <summary>
		/// Writes tag 9018 for the conductance display. As in the other setters, the discarded x
		/// exists only to read Value from the result.
		/// </summary>
		public void set_cap_fluid_conductance_display(float value, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9018,value,null,FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public void set_cap_fluid_conductance_display(float value, int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9018,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public float get_cap_fluid_conductance_display() { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9018,null,null); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		/// <summary>
		/// The timed read of tag 9018 differs from the untimed one in two ways: it wraps both
		/// arguments in Some, and it lets the caller's token stop the wait.
		/// </summary>
		public float get_cap_fluid_conductance_display(int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9018,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		/// <summary>
		/// Tank level takes the next pair: 9019 holds the actual level and 9020 the display.
		/// </summary>
		public void set_cap_tank_level_actual(float value, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9019,value,null,FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public void set_cap_tank_level_actual(float value, int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9019,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public float get_cap_tank_level_actual() { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9019,null,null); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		/// <summary>
		/// Reads tag 9019 with a timeout and a token. For example, get_cap_tank_level_actual(1000,
		/// token) sends GetTagTaskAsync(9019, Some(1000), Some(token)).
		/// </summary>
		public float get_cap_tank_level_actual(int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9019,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		/// <summary>
		/// Writes tag 9020 with cancellation only. A token that is already cancelled is still
		/// passed through as Some(token), with no check made here first.
		/// </summary>
		public void set_cap_tank_level_display(float value, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9020,value,null,FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public void set_cap_tank_level_display(float value, int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9020,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		public float get_cap_tank_level_display() { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9020,null,null); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		public float get_cap_tank_level_display(int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9020,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
		/// <summary>
		/// Writes tag 9022. The refill check value is carried as a float like every other tag, so
		/// any flag meaning is encoded in the number itself.
		/// </summary>
		public void set_cap_refill_check(float value, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9022,value,null,FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		/// <summary>
		/// The timed overload for tag 9022 sends Some(timeout) and Some(cancel) alongside the
		/// value, exactly as the other timed setters do.
		/// </summary>
		public void set_cap_refill_check(float value, int timeout, CancellationToken cancel) { var opt = ((ITelmeRixCommunicationCS)cnn).SetTagTaskAsync(9022,value,FSharpOption<int>.Some(timeout),FSharpOption<CancellationToken>.Some(cancel)); var s= opt.GetAwaiter(); var v = s.GetResult(); var x = v.Value; return;  }
		/// <summary>
		/// This is the only getter for tag 9022. It passes None for both options and blocks until
		/// the reported float is returned.
		/// </summary>
		public float get_cap_refill_check() { var opt = ((ITelmeRixCommunicationCS)cnn).GetTagTaskAsync(9022,null,null); var s= opt.GetAwaiter(); var v = s.GetResult(); return v.Value;  }
	}
}
