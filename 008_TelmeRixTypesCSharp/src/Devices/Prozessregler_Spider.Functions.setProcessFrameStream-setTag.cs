namespace TelmeRixTypesCSharp.Devices
{
	/// <summary>Fast access to process control using own commands
	/// </summary>
	[Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
	public partial class Prozessregler_Spider : System.IDisposable
	{
		#region Methoden
		/// <summary>[virtual MCU]
		/// Set command virtual process control
		/// Type SetProcessFrameStream:SWT * byte[]
		/// </summary>
		public byte[] setProcessFrameStream(byte[] streamDescription)
		{
			// Device is read into a local once, so the call below uses a single DataLink instance.
			// clientIdSource and clientIdTarget address the target on that link.
			Steuerungseinheit_MCU Device=this.mcu;
			// Function number 59 selects SetProcessFrameStream on the controller. Every overload
			// of this command must send the same number. The two trailing nulls are F# None for
			// timeout and cancellation, so the link uses its own defaults.
			return Device.DataLink.ClientFunctionCallTaskAsync<byte[]>(59, Microsoft.FSharp.Collections.FSharpList<object>.Cons(streamDescription,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
		}
		/// <summary>[virtual MCU]
		/// Set command virtual process control
		/// Type SetProcessFrameStream:SWT * byte[]
		/// </summary>
		public System.Threading.Tasks.Task<byte[]> setProcessFrameStreamAsync(byte[] streamDescription, int timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Each option is wrapped with Some only when the caller supplies it. A null in that
			// position means None, not a zero timeout or an empty token.
			return Device.DataLink.ClientFunctionCallTaskAsync<byte[]>(59, Microsoft.FSharp.Collections.FSharpList<object>.Cons(streamDescription,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Set command virtual process control
		/// Type SetProcessFrameStream:SWT * byte[]
		/// </summary>
		public byte[] setProcessFrameStream(byte[] streamDescription, int timeout)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// .Result wraps any failure in an AggregateException. The overloads that use
			// GetAwaiter().GetResult() rethrow the inner exception directly, so callers must catch
			// differently depending on the overload.
			return Device.DataLink.ClientFunctionCallTaskAsync<byte[]>(59, Microsoft.FSharp.Collections.FSharpList<object>.Cons(streamDescription,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
		}
		/// <summary>[virtual MCU]
		/// Set command virtual process control
		/// Type SetProcessFrameStream:SWT * byte[]
		/// </summary>
		public System.Threading.Tasks.Task<string> setProcessFrameStream_AsTextAsync(byte[] streamDescription, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Same function number 59 as the byte[] variants. Only the generic result type
			// changes, which asks the link to hand the reply back as a string instead of raw
			// bytes.
			return Device.DataLink.ClientFunctionCallTaskAsync<string>(59, Microsoft.FSharp.Collections.FSharpList<object>.Cons(streamDescription,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Set command virtual process control
		/// Type SetProcessFrameStream:SWT * byte[]
		/// </summary>
		public string setProcessFrameStream_AsText(byte[] streamDescription)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Blocks the calling thread until the reply arrives. A failure arrives as an
			// AggregateException from .Result.
			return Device.DataLink.ClientFunctionCallTaskAsync<string>(59, Microsoft.FSharp.Collections.FSharpList<object>.Cons(streamDescription,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, null).Result;
		}
		/// <summary>[virtual MCU]
		/// Set command virtual process control
		/// Type SetProcessFrameStream:SWT * byte[]
		/// </summary>
		public System.Threading.Tasks.Task<string> setProcessFrameStream_AsTextAsync(byte[] streamDescription, int timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			return Device.DataLink.ClientFunctionCallTaskAsync<string>(59, Microsoft.FSharp.Collections.FSharpList<object>.Cons(streamDescription,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Set command virtual process control
		/// Type SetProcessFrameStream:SWT * byte[]
		/// </summary>
		public string setProcessFrameStream_AsText(byte[] streamDescription, int timeout)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			return Device.DataLink.ClientFunctionCallTaskAsync<string>(59, Microsoft.FSharp.Collections.FSharpList<object>.Cons(streamDescription,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
		}
		/// <summary>[virtual MCU]
		/// Sets all weld management machine parameters
		/// Type SetStatemachineData:SWT * byte[]
		/// </summary>
		public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setStatemachineDataAsync(byte[] stateMachinedata, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Function number 1 selects SetStatemachineData. The result type is F# Unit because
			// the controller returns no payload for this command.
			return Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1, Microsoft.FSharp.Collections.FSharpList<object>.Cons(stateMachinedata,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Sets all weld management machine parameters
		/// Type SetStatemachineData:SWT * byte[]
		/// </summary>
		public void setStatemachineData(byte[] stateMachinedata)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// GetAwaiter().GetResult() blocks and rethrows the original exception unwrapped.
			Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1, Microsoft.FSharp.Collections.FSharpList<object>.Cons(stateMachinedata,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
		}
		/// <summary>[virtual MCU]
		/// Sets all weld management machine parameters
		/// Type SetStatemachineData:SWT * byte[]
		/// </summary>
		public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setStatemachineDataAsync(byte[] stateMachinedata, int timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			return Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1, Microsoft.FSharp.Collections.FSharpList<object>.Cons(stateMachinedata,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Sets all weld management machine parameters
		/// Type SetStatemachineData:SWT * byte[]
		/// </summary>
		public void setStatemachineData(byte[] stateMachinedata, int timeout)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Wait() blocks until the call finishes or the given timeout applies. Failures surface
			// as an AggregateException.
			Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1, Microsoft.FSharp.Collections.FSharpList<object>.Cons(stateMachinedata,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Wait();
		}
		/// <summary>[virtual MCU]
		/// Sets the synchro pulse parameters of the MCU
		/// Type SetSynchropulsParameters:SWT * byte[]
		/// </summary>
		public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setSynchropulsParametersAsync(byte[] synchropulsParameters, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Function number 60 selects SetSynchropulsParameters. The parameter block is passed
			// through as a single list element, unchanged.
			return Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(60, Microsoft.FSharp.Collections.FSharpList<object>.Cons(synchropulsParameters,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Sets the synchro pulse parameters of the MCU
		/// Type SetSynchropulsParameters:SWT * byte[]
		/// </summary>
		public void setSynchropulsParameters(byte[] synchropulsParameters)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Blocks the caller and rethrows the original exception unwrapped.
			Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(60, Microsoft.FSharp.Collections.FSharpList<object>.Cons(synchropulsParameters,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
		}
		/// <summary>[virtual MCU]
		/// Sets the synchro pulse parameters of the MCU
		/// Type SetSynchropulsParameters:SWT * byte[]
		/// </summary>
		public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setSynchropulsParametersAsync(byte[] synchropulsParameters, int timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			return Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(60, Microsoft.FSharp.Collections.FSharpList<object>.Cons(synchropulsParameters,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Sets the synchro pulse parameters of the MCU
		/// Type SetSynchropulsParameters:SWT * byte[]
		/// </summary>
		public void setSynchropulsParameters(byte[] synchropulsParameters, int timeout)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Wait() wraps failures in an AggregateException, unlike the overload without a
			// timeout.
			Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(60, Microsoft.FSharp.Collections.FSharpList<object>.Cons(synchropulsParameters,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Wait();
		}
		/// <summary>[virtual MCU]
		/// Sets all synergic parameters
		/// Type SetSynergicData:SWT * byte[]
		/// </summary>
		public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setSynergicDataAsync(byte[] synergicData, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Function number 2 selects SetSynergicData. The whole synergic block travels as one
			// byte[] element.
			return Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(2, Microsoft.FSharp.Collections.FSharpList<object>.Cons(synergicData,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Sets all synergic parameters
		/// Type SetSynergicData:SWT * byte[]
		/// </summary>
		public void setSynergicData(byte[] synergicData)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Blocks the caller and rethrows the original exception unwrapped.
			Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(2, Microsoft.FSharp.Collections.FSharpList<object>.Cons(synergicData,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
		}
		/// <summary>[virtual MCU]
		/// Sets all synergic parameters
		/// Type SetSynergicData:SWT * byte[]
		/// </summary>
		public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setSynergicDataAsync(byte[] synergicData, int timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			return Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(2, Microsoft.FSharp.Collections.FSharpList<object>.Cons(synergicData,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Sets all synergic parameters
		/// Type SetSynergicData:SWT * byte[]
		/// </summary>
		public void setSynergicData(byte[] synergicData, int timeout)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Wait() wraps failures in an AggregateException.
			Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(2, Microsoft.FSharp.Collections.FSharpList<object>.Cons(synergicData,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Wait();
		}
		/// <summary>[virtual MCU]
		/// Sets the MCU in "no synergic mode" and starts default program
		/// Type SetSynergicEmpty:SWT
		/// </summary>
		public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setSynergicEmptyAsync(System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Function number 38 takes no arguments, so the empty F# list is sent as the argument
			// list.
			return Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(38, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Sets the MCU in "no synergic mode" and starts default program
		/// Type SetSynergicEmpty:SWT
		/// </summary>
		public void setSynergicEmpty()
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Blocks the caller and rethrows the original exception unwrapped.
			Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(38, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
		}
		/// <summary>[virtual MCU]
		/// Sets the MCU in "no synergic mode" and starts default program
		/// Type SetSynergicEmpty:SWT
		/// </summary>
		public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setSynergicEmptyAsync(int timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			return Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(38, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Sets the MCU in "no synergic mode" and starts default program
		/// Type SetSynergicEmpty:SWT
		/// </summary>
		public void setSynergicEmpty(int timeout)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Wait() wraps failures in an AggregateException.
			Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(38, Microsoft.FSharp.Collections.FSharpList<object>.Empty, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Wait();
		}
		/// <summary>[virtual MCU]
		/// Function call for process control to replace data in the sytem, sends: word, <<dataset field> containing the ivstruct dataset.
		/// </summary>
		/// <param name="valNr"><c>word</c><br />Name of the system parameter e.g. SystemChannel.Processleistungsregler_Aktivierung</param>
		/// <param name="arg"><c> byte[] _ _   _</c><br />"A function call returns several parameters as
		///             array. The individual values are limited to 32 bits Whole number list:
		///             Type IvStruct=
		///               {Variable:word
		///                Attribut:byte
		///                DatenTyp:byte
		///                Data1   :Voidword
		///                Data2   :Voidword
		///                Data3   :Voidword
		///                Data4   :Voidword}
		///              Type SetSystemModifications is as Sendestruktur
		///                            {Header     :$AA
		///                             Adresse    :SWT
		///                             Datenlaenge:Voidword
		///                             Ivstruct</param>
		public void setSystemModifications_SWT(uint valNr, byte[] arg)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// The argument list is built back to front with Cons, so valNr is the head and arg the
			// second element. The controller receives them in that order, and swapping the two
			// Cons calls would swap them on the wire.
			Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1200, Microsoft.FSharp.Collections.FSharpList<object>.Cons(valNr,Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg,Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
		}
		/// <summary>[virtual MCU]
		/// Function call for process control to replace data in the sytem, sends: word, <<dataset field> containing the ivstruct dataset.
		/// </summary>
		/// <param name="valNr"><c>word</c><br />Name of the system parameter e.g. SystemChannel.Processleistungsregler_Aktivierung</param>
		/// <param name="arg"><c> byte[] _ _   _</c><br />"A function call returns several parameters as
		///             array. The individual values are limited to 32 bits Whole number list:
		///             Type IvStruct=
		///               {Variable:word
		///                Attribut:byte
		///                DatenTyp:byte
		///                Data1   :Voidword
		///                Data2   :Voidword
		///                Data3   :Voidword
		///                Data4   :Voidword}
		///              Type SetSystemModifications is as Sendestruktur
		///                            {Header     :$AA
		///                             Adresse    :SWT
		///                             Datenlaenge:Voidword
		///                             Ivstruct</param>
		public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setSystemModifications_SWTAsync(uint valNr, byte[] arg, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Function number 1200 carries two arguments: valNr first, then arg. Cancellation is
			// set here, but the timeout stays None.
			return Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1200, Microsoft.FSharp.Collections.FSharpList<object>.Cons(valNr,Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg,Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Function call for process control to replace data in the sytem, sends: word, <<dataset field> containing the ivstruct dataset.
		/// </summary>
		/// <param name="valNr"><c>word</c><br />Name of the system parameter e.g. SystemChannel.Processleistungsregler_Aktivierung</param>
		/// <param name="arg"><c> byte[] _ _   _</c><br />"A function call returns several parameters as
		///             array. The individual values are limited to 32 bits Whole number list:
		///             Type IvStruct=
		///               {Variable:word
		///                Attribut:byte
		///                DatenTyp:byte
		///                Data1   :Voidword
		///                Data2   :Voidword
		///                Data3   :Voidword
		///                Data4   :Voidword}
		///              Type SetSystemModifications is as Sendestruktur
		///                            {Header     :$AA
		///                             Adresse    :SWT
		///                             Datenlaenge:Voidword
		///                             Ivstruct</param>
		public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> setSystemModifications_SWTAsync(uint valNr, byte[] arg, int timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Same two-element list as the other 1200 overloads. This overload passes both the
			// timeout and the cancellation token.
			return Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1200, Microsoft.FSharp.Collections.FSharpList<object>.Cons(valNr,Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg,Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Function call for process control to replace data in the sytem, sends: word, <<dataset field> containing the ivstruct dataset.
		/// </summary>
		/// <param name="valNr"><c>word</c><br />Name of the system parameter e.g. SystemChannel.Processleistungsregler_Aktivierung</param>
		/// <param name="arg"><c> byte[] _ _   _</c><br />"A function call returns several parameters as
		///             array. The individual values are limited to 32 bits Whole number list:
		///             Type IvStruct=
		///               {Variable:word
		///                Attribut:byte
		///                DatenTyp:byte
		///                Data1   :Voidword
		///                Data2   :Voidword
		///                Data3   :Voidword
		///                Data4   :Voidword}
		///              Type SetSystemModifications is as Sendestruktur
		///                            {Header     :$AA
		///                             Adresse    :SWT
		///                             Datenlaenge:Voidword
		///                             Ivstruct</param>
		public void setSystemModifications_SWT(uint valNr, byte[] arg, int timeout)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Wait() blocks and wraps failures in an AggregateException.
			Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(1200, Microsoft.FSharp.Collections.FSharpList<object>.Cons(valNr,Microsoft.FSharp.Collections.FSharpList<object>.Cons(arg,Microsoft.FSharp.Collections.FSharpList<object>.Empty)), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Wait();
		}
		/// <summary>[virtual MCU]
		/// Reads virtual process control data structures from MCU memory.
		/// Type VerifyProcCtrl_FuncCall:byte[]
		/// </summary>
		public System.Threading.Tasks.Task<byte[]> verifyProcCtrl_FuncCallAsync(byte[] data, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Function number 133 reads controller data. The byte[] argument describes what to
			// read, and the reply comes back as a byte[].
			return Device.DataLink.ClientFunctionCallTaskAsync<byte[]>(133, Microsoft.FSharp.Collections.FSharpList<object>.Cons(data,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Reads virtual process control data structures from MCU memory.
		/// Type VerifyProcCtrl_FuncCall:byte[]
		/// </summary>
		public byte[] verifyProcCtrl_FuncCall(byte[] data)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Blocks the caller and rethrows the original exception unwrapped.
			return Device.DataLink.ClientFunctionCallTaskAsync<byte[]>(133, Microsoft.FSharp.Collections.FSharpList<object>.Cons(data,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
		}
		/// <summary>[virtual MCU]
		/// Reads virtual process control data structures from MCU memory.
		/// Type VerifyProcCtrl_FuncCall:byte[]
		/// </summary>
		public System.Threading.Tasks.Task<byte[]> verifyProcCtrl_FuncCallAsync(byte[] data, int timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			return Device.DataLink.ClientFunctionCallTaskAsync<byte[]>(133, Microsoft.FSharp.Collections.FSharpList<object>.Cons(data,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Reads virtual process control data structures from MCU memory.
		/// Type VerifyProcCtrl_FuncCall:byte[]
		/// </summary>
		public byte[] verifyProcCtrl_FuncCall(byte[] data, int timeout)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// .Result wraps failures in an AggregateException.
			return Device.DataLink.ClientFunctionCallTaskAsync<byte[]>(133, Microsoft.FSharp.Collections.FSharpList<object>.Cons(data,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
		}
		/// <summary>[virtual MCU]
		/// Reads virtual process control data structures from MCU memory.
		/// Type VerifyProcCtrl_FuncCall:byte[]
		/// </summary>
		public System.Threading.Tasks.Task<string> verifyProcCtrl_FuncCall_AsTextAsync(byte[] data, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Same function number 133 as the byte[] variants, with the reply requested as a
			// string.
			return Device.DataLink.ClientFunctionCallTaskAsync<string>(133, Microsoft.FSharp.Collections.FSharpList<object>.Cons(data,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Reads virtual process control data structures from MCU memory.
		/// Type VerifyProcCtrl_FuncCall:byte[]
		/// </summary>
		public string verifyProcCtrl_FuncCall_AsText(byte[] data)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// .Result blocks and wraps failures in an AggregateException.
			return Device.DataLink.ClientFunctionCallTaskAsync<string>(133, Microsoft.FSharp.Collections.FSharpList<object>.Cons(data,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, null).Result;
		}
		/// <summary>[virtual MCU]
		/// Reads virtual process control data structures from MCU memory.
		/// Type VerifyProcCtrl_FuncCall:byte[]
		/// </summary>
		public System.Threading.Tasks.Task<string> verifyProcCtrl_FuncCall_AsTextAsync(byte[] data, int timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			return Device.DataLink.ClientFunctionCallTaskAsync<string>(133, Microsoft.FSharp.Collections.FSharpList<object>.Cons(data,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Reads virtual process control data structures from MCU memory.
		/// Type VerifyProcCtrl_FuncCall:byte[]
		/// </summary>
		public string verifyProcCtrl_FuncCall_AsText(byte[] data, int timeout)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			return Device.DataLink.ClientFunctionCallTaskAsync<string>(133, Microsoft.FSharp.Collections.FSharpList<object>.Cons(data,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Result;
		}
		/// <summary>[virtual MCU]
		/// Writes virtual process control data structures in MCU memory
		/// Type VerifyProcCtrl_SetMemory
		/// </summary>
		public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> verifyProcCtrl_SetMemoryAsync(byte[] data, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Function number 132 writes memory. It sits next to 133, which reads memory back, so
			// a write here can be checked with verifyProcCtrl_FuncCall.
			return Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(132, Microsoft.FSharp.Collections.FSharpList<object>.Cons(data,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Writes virtual process control data structures in MCU memory
		/// Type VerifyProcCtrl_SetMemory
		/// </summary>
		public void verifyProcCtrl_SetMemory(byte[] data)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Blocks the caller and rethrows the original exception unwrapped.
			Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(132, Microsoft.FSharp.Collections.FSharpList<object>.Cons(data,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, null, null).GetAwaiter().GetResult();
		}
		/// <summary>[virtual MCU]
		/// Writes virtual process control data structures in MCU memory
		/// Type VerifyProcCtrl_SetMemory
		/// </summary>
		public System.Threading.Tasks.Task<Microsoft.FSharp.Core.Unit> verifyProcCtrl_SetMemoryAsync(byte[] data, int timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			return Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(132, Microsoft.FSharp.Collections.FSharpList<object>.Cons(data,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Writes virtual process control data structures in MCU memory
		/// Type VerifyProcCtrl_SetMemory
		/// </summary>
		public void verifyProcCtrl_SetMemory(byte[] data, int timeout)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Wait() wraps failures in an AggregateException.
			Device.DataLink.ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(132, Microsoft.FSharp.Collections.FSharpList<object>.Cons(data,Microsoft.FSharp.Collections.FSharpList<object>.Empty), clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), null).Wait();
		}
		/// <summary>[virtual MCU]
		/// Weite Objekte einzeln in den Prozessregler schreiben.
		/// Type SetTag
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// tagNumber is cast from uint to int without a check, so a tag number above
			// int.MaxValue arrives as a negative number. For example, 2147483648 becomes
			// -2147483648.
			return Device.DataLink.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		/// <summary>[virtual MCU]
		/// Weite Objekte einzeln in den Prozessregler schreiben.
		/// Type SetTag
		/// </summary>
		public void setTag(uint tagNumber, float value, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// .Result waits for the task to finish, and .Value reads the ZenroTra.Result it
			// carries. Use setTagAsync to inspect the Result itself.
			_ = Device.DataLink.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, null, Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
		}
		/// <summary>[virtual MCU]
		/// Weite Objekte einzeln in den Prozessregler schreiben.
		/// Type SetTag
		/// </summary>
		public System.Threading.Tasks.Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
		{
			Steuerungseinheit_MCU Device=this.mcu;
			// Unlike the function-call commands, tags go through SetClientTagTaskAsync, which
			// takes the tag number and a float value directly rather than an argument list. The
			// timeout is passed only in this overload.
			return Device.DataLink.SetClientTagTaskAsync((int)tagNumber, value, clientIdSource, clientIdTarget, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
		}
		#endregion
	}
}
