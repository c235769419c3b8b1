/*
 * Wraps calls to the connection held in _mcu.cnn for the ArcView_2 device: numbered client
 * function calls, and reads and writes of numbered tags, all sent with the same _sourceClientId
 * and _targetClientId. Most operations come in four overloads: asynchronous or blocking, with or
 * without a timeout. Overloads of one operation share one integer code, so changing a code means
 * changing it in all of them. The blocking forms differ in how they surface failures:
 * GetAwaiter().GetResult() rethrows the task's exception as is, while Wait() and .Result wrap it
 * in AggregateException.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Quotations;
using Microsoft.FSharp.Reflection;
using ZenroTra;

namespace TelmeRixTypesCSharp.Devices {
	public partial class ArcView_2 : IDisposable {
		
		/// <summary>
		/// Cast on every access, so if _mcu.cnn is not an ITelmeRixClientCommunicationCS, each call
		/// throws InvalidCastException rather than failing once at construction.
		/// </summary>
		private ITelmeRixClientCommunicationCS Connection {
			// The connection is read anew on each access, so a different object placed in _mcu.cnn
			// is used by every later call.
			get { return (ITelmeRixClientCommunicationCS)_mcu.cnn; }
		}
		
		/// <summary>
		/// Turns the call's arguments into an F# list in the same order, boxing value types; for
		/// example, Args(3, 1) yields the list [3; 1], and Args() yields an empty list.
		/// </summary>
		private static FSharpList<object> Args(params object[] values) {
			return ListModule.OfArray(values);
		}
		
		/// <summary>
		/// None means this wrapper passes no timeout of its own, and how the connection treats a
		/// missing timeout is left to it.
		/// </summary>
		private static FSharpOption<int> NoTimeout {
			get { return FSharpOption<int>.None; }
		}
		
		/// <summary>
		/// None passes no cancellation token, so these calls cannot be cancelled from the caller's
		/// side.
		/// </summary>
		private static FSharpOption<CancellationToken> NoCancel {
			get { return FSharpOption<CancellationToken>.None; }
		}
		
		/// <summary>
		/// Only a blocking form with a timeout exists for this operation; Wait() means any failure
		/// arrives as an AggregateException, and cfmNr is boxed as a uint rather than an int.
		/// </summary>
		public void setDeviceIDData_withWriteProtection(uint cfmNr, byte[] deviceData, int timeout) {
			// The returned task is not handed back; the thread waits on it until it completes or
			// faults.
			Connection.ClientFunctionCallTaskAsync<Unit>(122, Args(cfmNr, deviceData), _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), NoCancel).Wait();
		}
		
		/// <summary>
		/// Returns the connection's task directly, so the caller sees its completion, fault or
		/// cancellation without any wrapping.
		/// </summary>
		public Task<Unit> setDigitalOutputAsync(int output, int value, CancellationToken cancel) {
			return Connection.ClientFunctionCallTaskAsync<Unit>(1411, Args(output, value), _sourceClientId, _targetClientId, NoTimeout, FSharpOption<CancellationToken>.Some(cancel));
		}
		
		/// <summary>
		/// GetAwaiter().GetResult() rethrows the task's own exception instead of an
		/// AggregateException, and with no timeout and no token the thread waits until the task
		/// ends.
		/// </summary>
		public void setDigitalOutput(int output, int value) {
			Connection.ClientFunctionCallTaskAsync<Unit>(1411, Args(output, value), _sourceClientId, _targetClientId, NoTimeout, NoCancel).GetAwaiter().GetResult();
		}
		
		public Task<Unit> setDigitalOutputAsync(int output, int value, int timeout, CancellationToken cancel) {
			return Connection.ClientFunctionCallTaskAsync<Unit>(1411, Args(output, value), _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		
		/// <summary>
		/// Unlike the overload without a timeout, this one uses Wait(), so a caller catching a
		/// specific exception type must unwrap AggregateException here.
		/// </summary>
		public void setDigitalOutput(int output, int value, int timeout) {
			Connection.ClientFunctionCallTaskAsync<Unit>(1411, Args(output, value), _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), NoCancel).Wait();
		}
		
		/// <summary>
		/// Sends exposureTime as the only argument of code 1409; the value is passed on without any
		/// range check.
		/// </summary>
		public Task<Unit> setFlashDurationAsync(int exposureTime, CancellationToken cancel) {
			return Connection.ClientFunctionCallTaskAsync<Unit>(1409, Args(exposureTime), _sourceClientId, _targetClientId, NoTimeout, FSharpOption<CancellationToken>.Some(cancel));
		}
		
		/// <summary>
		/// Blocking with no timeout and no token, so it returns only when the connection completes
		/// the task.
		/// </summary>
		public void setFlashDuration(int exposureTime) {
			Connection.ClientFunctionCallTaskAsync<Unit>(1409, Args(exposureTime), _sourceClientId, _targetClientId, NoTimeout, NoCancel).GetAwaiter().GetResult();
		}
		
		public Task<Unit> setFlashDurationAsync(int exposureTime, int timeout, CancellationToken cancel) {
			return Connection.ClientFunctionCallTaskAsync<Unit>(1409, Args(exposureTime), _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		
		/// <summary>
		/// Failures, including a timeout reported by the task, arrive wrapped in AggregateException
		/// because of Wait().
		/// </summary>
		public void setFlashDuration(int exposureTime, int timeout) {
			Connection.ClientFunctionCallTaskAsync<Unit>(1409, Args(exposureTime), _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), NoCancel).Wait();
		}
		
		/// <summary>
		/// The argument is an int rather than a bool and is sent unchanged, so any value, not just
		/// 0 or 1, reaches the device.
		/// </summary>
		public Task<Unit> setFlashTriggerSourceAsync(int isInternTriggerSource, CancellationToken cancel) {
			return Connection.ClientFunctionCallTaskAsync<Unit>(1416, Args(isInternTriggerSource), _sourceClientId, _targetClientId, NoTimeout, FSharpOption<CancellationToken>.Some(cancel));
		}
		
		public void setFlashTriggerSource(int isInternTriggerSource) {
			Connection.ClientFunctionCallTaskAsync<Unit>(1416, Args(isInternTriggerSource), _sourceClientId, _targetClientId, NoTimeout, NoCancel).GetAwaiter().GetResult();
		}
		
		public Task<Unit> setFlashTriggerSourceAsync(int isInternTriggerSource, int timeout, CancellationToken cancel) {
			return Connection.ClientFunctionCallTaskAsync<Unit>(1416, Args(isInternTriggerSource), _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		
		public void setFlashTriggerSource(int isInternTriggerSource, int timeout) {
			Connection.ClientFunctionCallTaskAsync<Unit>(1416, Args(isInternTriggerSource), _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), NoCancel).Wait();
		}
		
		/// <summary>
		/// The current value is passed through as given, and its unit and limits are not checked
		/// here.
		/// </summary>
		public Task<Unit> setLedDriverCurrentAsync(int current, CancellationToken cancel) {
			return Connection.ClientFunctionCallTaskAsync<Unit>(1417, Args(current), _sourceClientId, _targetClientId, NoTimeout, FSharpOption<CancellationToken>.Some(cancel));
		}
		
		public void setLedDriverCurrent(int current) {
			Connection.ClientFunctionCallTaskAsync<Unit>(1417, Args(current), _sourceClientId, _targetClientId, NoTimeout, NoCancel).GetAwaiter().GetResult();
		}
		
		public Task<Unit> setLedDriverCurrentAsync(int current, int timeout, CancellationToken cancel) {
			return Connection.ClientFunctionCallTaskAsync<Unit>(1417, Args(current), _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		
		/// <summary>
		/// Same blocking pattern as the other timeout overloads: Wait() wraps any failure in
		/// AggregateException.
		/// </summary>
		public void setLedDriverCurrent(int current, int timeout) {
			Connection.ClientFunctionCallTaskAsync<Unit>(1417, Args(current), _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), NoCancel).Wait();
		}
		
		/// <summary>
		/// The minimum and maximum framerate are set by separate calls (codes 1419 and 1408), and
		/// nothing here checks that the minimum stays below the maximum.
		/// </summary>
		public Task<Unit> setMaximumFramerateAsync(int maxFramerate, CancellationToken cancel) {
			return Connection.ClientFunctionCallTaskAsync<Unit>(1419, Args(maxFramerate), _sourceClientId, _targetClientId, NoTimeout, FSharpOption<CancellationToken>.Some(cancel));
		}
		
		public void setMaximumFramerate(int maxFramerate) {
			Connection.ClientFunctionCallTaskAsync<Unit>(1419, Args(maxFramerate), _sourceClientId, _targetClientId, NoTimeout, NoCancel).GetAwaiter().GetResult();
		}
		
		public Task<Unit> setMaximumFramerateAsync(int maxFramerate, int timeout, CancellationToken cancel) {
			return Connection.ClientFunctionCallTaskAsync<Unit>(1419, Args(maxFramerate), _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		
		public void setMaximumFramerate(int maxFramerate, int timeout) {
			Connection.ClientFunctionCallTaskAsync<Unit>(1419, Args(maxFramerate), _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), NoCancel).Wait();
		}
		
		/// <summary>
		/// Code 1408 is the minimum framerate setter, which sits apart in numbering from its
		/// neighbours, so take care to keep it distinct from 1419.
		/// </summary>
		public Task<Unit> setMinimumFramerateAsync(int minFramerate, CancellationToken cancel) {
			return Connection.ClientFunctionCallTaskAsync<Unit>(1408, Args(minFramerate), _sourceClientId, _targetClientId, NoTimeout, FSharpOption<CancellationToken>.Some(cancel));
		}
		
		public void setMinimumFramerate(int minFramerate) {
			Connection.ClientFunctionCallTaskAsync<Unit>(1408, Args(minFramerate), _sourceClientId, _targetClientId, NoTimeout, NoCancel).GetAwaiter().GetResult();
		}
		
		public Task<Unit> setMinimumFramerateAsync(int minFramerate, int timeout, CancellationToken cancel) {
			return Connection.ClientFunctionCallTaskAsync<Unit>(1408, Args(minFramerate), _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		
		public void setMinimumFramerate(int minFramerate, int timeout) {
			Connection.ClientFunctionCallTaskAsync<Unit>(1408, Args(minFramerate), _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), NoCancel).Wait();
		}
		
		/// <summary>
		/// The byte array is put into the argument list by reference, and no copy is made here
		/// before it is sent.
		/// </summary>
		public Task<Unit> setNotificationSetupAsync(byte[] deviceDetails, CancellationToken cancel) {
			return Connection.ClientFunctionCallTaskAsync<Unit>(8, Args(deviceDetails), _sourceClientId, _targetClientId, NoTimeout, FSharpOption<CancellationToken>.Some(cancel));
		}
		
		public void setNotificationSetup(byte[] deviceDetails) {
			Connection.ClientFunctionCallTaskAsync<Unit>(8, Args(deviceDetails), _sourceClientId, _targetClientId, NoTimeout, NoCancel).GetAwaiter().GetResult();
		}
		
		public Task<Unit> setNotificationSetupAsync(byte[] deviceDetails, int timeout, CancellationToken cancel) {
			return Connection.ClientFunctionCallTaskAsync<Unit>(8, Args(deviceDetails), _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		
		public void setNotificationSetup(byte[] deviceDetails, int timeout) {
			Connection.ClientFunctionCallTaskAsync<Unit>(8, Args(deviceDetails), _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), NoCancel).Wait();
		}
		
		/// <summary>
		/// ready is sent as an int, with the same pass-through behaviour as the other flag-like
		/// arguments.
		/// </summary>
		public Task<Unit> setPcClientReadyAsync(int ready, CancellationToken cancel) {
			return Connection.ClientFunctionCallTaskAsync<Unit>(1421, Args(ready), _sourceClientId, _targetClientId, NoTimeout, FSharpOption<CancellationToken>.Some(cancel));
		}
		
		public void setPcClientReady(int ready) {
			Connection.ClientFunctionCallTaskAsync<Unit>(1421, Args(ready), _sourceClientId, _targetClientId, NoTimeout, NoCancel).GetAwaiter().GetResult();
		}
		
		public Task<Unit> setPcClientReadyAsync(int ready, int timeout, CancellationToken cancel) {
			return Connection.ClientFunctionCallTaskAsync<Unit>(1421, Args(ready), _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		
		public void setPcClientReady(int ready, int timeout) {
			Connection.ClientFunctionCallTaskAsync<Unit>(1421, Args(ready), _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), NoCancel).Wait();
		}
		
		/// <summary>
		/// Tag calls use SetClientTagTaskAsync instead of a function code and return a Result
		/// rather than Unit. The uint-to-int cast is unchecked in the default context, so a tag
		/// above int.MaxValue wraps; for example, 4294967295 becomes -1.
		/// </summary>
		public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel) {
			return Connection.SetClientTagTaskAsync((int)tagNumber, value, _sourceClientId, _targetClientId, NoTimeout, FSharpOption<CancellationToken>.Some(cancel));
		}
		
		public void setTag(uint tagNumber, float value, CancellationToken cancel) {
			// Blocks until the call completes, then reads Value from the Result. Exceptions thrown
			// by the task reach the caller wrapped in AggregateException.
			_ = Connection.SetClientTagTaskAsync((int)tagNumber, value, _sourceClientId, _targetClientId, NoTimeout, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
		}
		
		/// <summary>
		/// The same as the overload above, except that the timeout is wrapped in Some and
		/// forwarded.
		/// </summary>
		public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel) {
			return Connection.SetClientTagTaskAsync((int)tagNumber, value, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		
		/// <summary>
		/// Blocks through .Result and then reads Value, matching the overload without a timeout
		/// that is described above.
		/// </summary>
		public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel) {
			_ = Connection.SetClientTagTaskAsync((int)tagNumber, value, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
		}
		
		/// <summary>
		/// The returned Result holds the tag's float value; the caller must read Value themselves.
		/// </summary>
		public Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel) {
			return Connection.GetClientTagTaskAsync((int)tagNumber, _sourceClientId, _targetClientId, NoTimeout, FSharpOption<CancellationToken>.Some(cancel));
		}
		
		/// <summary>
		/// Blocks through .Result, so exceptions from the task arrive as AggregateException, and
		/// the float comes from the Result's Value.
		/// </summary>
		public float getTag(uint tagNumber, CancellationToken cancel) {
			return Connection.GetClientTagTaskAsync((int)tagNumber, _sourceClientId, _targetClientId, NoTimeout, FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
		}
		
		public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel) {
			return Connection.GetClientTagTaskAsync((int)tagNumber, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel));
		}
		
		/// <summary>
		/// The timeout and the token are both forwarded, so the wait can end through either one.
		/// </summary>
		public float getTag(uint tagNumber, int timeout, CancellationToken cancel) {
			return Connection.GetClientTagTaskAsync((int)tagNumber, _sourceClientId, _targetClientId, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value;
		}
		
		/// <summary>
		/// Writes fixed tag 6000 and so behaves like setTagAsync(6000, value, cancel), with no need
		/// for the uint cast.
		/// </summary>
		public Task<Result<Unit>> set_arcview2_cameratemperatureAsync(float value, CancellationToken cancel) {
			return Connection.SetClientTagTaskAsync(6000, value, _sourceClientId, _targetClientId, NoTimeout, FSharpOption<CancellationToken>.Some(cancel));
		}
	}
}
