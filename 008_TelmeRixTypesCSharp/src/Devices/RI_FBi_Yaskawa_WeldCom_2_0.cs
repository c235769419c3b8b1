/*
 * Wraps a client connection, reached through a Steuerungseinheit_MCU, in typed methods that each
 * make one remote call from a fixed source client id to a fixed target client id. Every operation
 * comes in up to eight overloads. Asynchronous ones return the connection's task directly, and
 * synchronous ones block on that same task; each exists with and without a timeout. Every
 * byte-returning call also has an _AsText twin that asks the connection for a string instead. Most
 * operations go through ClientFunctionCallTaskAsync with a numeric function code and an F# list of
 * boxed arguments, while the tag operations use the connection's own tag getter and setter. The
 * class keeps no connection of its own: every call reads cnn from the controller at that moment,
 * so the controller must hold a usable connection before any method runs.
 */
namespace TelmeRixTypesCSharp.Devices
{
    using Microsoft.FSharp.Core;
    using System.Threading.Tasks;
    
    
    /// <summary>
    /// Serializable makes the binary serializer include all three fields, so serializing an
    /// instance also serializes the referenced controller, which must then be serializable itself.
    /// The mapping attribute lets F# reflection treat the class as an ordinary object type.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
    [System.Serializable()]
    public class RI_FBi_Yaskawa_WeldCom_2_0 : System.IDisposable
    {
        
        /// <summary>
        /// Controller whose cnn member carries every remote call. This class sets it only in the
        /// constructor. A null here shows up as a NullReferenceException on the first call that
        /// reads cnn.
        /// </summary>
        internal TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU controlUnit;
        
        /// <summary>
        /// Passed as the second id argument of every call, right after sourceClientId. The
        /// constructor fills it from its second parameter.
        /// </summary>
        internal int targetClientId;
        
        /// <summary>
        /// Passed as the first id argument of every call. It comes from the constructor's third
        /// parameter, so the constructor order (target, source) is the reverse of the call order
        /// (source, target).
        /// </summary>
        internal int sourceClientId;

        /// <summary>
        /// Only stores its arguments, with no validation and no contact with the device, so a wrong
        /// or missing connection is noticed only when a method first uses it. Swapping
        /// clientIdTarget and clientIdSource here swaps the two ids in every call this object
        /// makes.
        /// </summary>
        public RI_FBi_Yaskawa_WeldCom_2_0(TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            controlUnit = mcu;
            targetClientId = clientIdTarget;
            sourceClientId = clientIdSource;
        }
        
        /// <summary>
        /// Returns the controller given to the constructor, the same object every method reads cnn
        /// from.
        /// </summary>
        public TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU mcu
        {
            get
            {
                return this.controlUnit;
            }
        }
        
        /// <summary>
        /// Reads cnn from the controller on each access instead of caching it, so callers get
        /// whatever connection the controller holds at that moment. Every method below reads it the
        /// same way.
        /// </summary>
        public ZenroTra.ITelmeRixClientCommunicationCS connection
        {
            get
            {
                TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
                return s.cnn;
            }
        }
        
        /// <summary>
        /// Read-only view of sourceClientId. There is no setter, so the ids stay fixed for the life
        /// of the object.
        /// </summary>
        public int clientIdSource
        {
            get
            {
                return this.sourceClientId;
            }
        }
        
        /// <summary>
        /// Read-only view of targetClientId, the id every call passes right after the source id.
        /// </summary>
        public int clientIdTarget
        {
            get
            {
                return this.targetClientId;
            }
        }


        /// <summary>
        /// Sends function code 14 with the payload as its only argument and returns the
        /// connection's task unchanged, so completion, faults and cancellation all follow that
        /// task. The last two arguments are F# options: a null FSharpOption&lt;int&gt; is None, so
        /// no timeout is passed, while Some(cancel) forwards the token. All eight echo overloads
        /// use code 14, so changing the code means editing each of them.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            // Cons onto Empty builds the one-element list [echoString]. A null array is not
            // rejected here; it is boxed and placed in the list as a null element.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(echoString)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form with no timeout and no token. GetAwaiter().GetResult() waits for the task
        /// and, on failure, rethrows the task's own exception instead of wrapping it in an
        /// AggregateException, unlike the .Result used by the timeout overload.
        /// </summary>
        public byte[] echo(byte[] echoString)
        {
            System.Runtime.CompilerServices.TaskAwaiter<byte[]> s;
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU controller = this.controlUnit;
            // Passing null for both options gives None for the timeout and None for cancellation,
            // so this request cannot be cancelled from here.
            s = ((ZenroTra.ITelmeRixClientCommunicationCS)(controller.cnn)).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(echoString)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).GetAwaiter();
            return s.GetResult();
        }

        /// <summary>
        /// Same request as echoAsync above, except that Some(timeout) passes the timeout on. The
        /// value is not range-checked, so zero or negative values reach the connection exactly as
        /// given.
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(echoString)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on .Result, so a faulted or cancelled task surfaces as an AggregateException with
        /// the cause as its inner exception. Callers switching between this and the overload
        /// without a timeout must catch a different exception type.
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(echoString)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }

        /// <summary>
        /// Sends the same request as echoAsync, code 14 with the same single argument. The generic
        /// argument string asks the connection to deliver the reply as text instead of bytes.
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(echoString)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form with no timeout and no token. It waits with .Result, so failures
        /// arrive wrapped in an AggregateException, unlike the byte echo without a timeout.
        /// </summary>
        public string echo_AsText(byte[] echoString)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(echoString)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }

        /// <summary>
        /// Text reply with both the timeout and the cancellation token forwarded as Some values.
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(echoString)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Text reply with a timeout but no token. It blocks the calling thread through .Result
        /// until the task ends.
        /// </summary>
        public string echo_AsText(byte[] echoString, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(14, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(echoString)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }

        /// <summary>
        /// Sends function code 105 with an empty argument list, so the request carries only the
        /// code and the two client ids. The reply comes back as bytes.
        /// </summary>
        public Task<byte[]> getClientActualTagListAsync(System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking counterpart that passes None for both timeout and cancellation and waits with
        /// GetAwaiter().GetResult(), so the original exception is rethrown.
        /// </summary>
        public byte[] getClientActualTagList()
        {
            System.Runtime.CompilerServices.TaskAwaiter<byte[]> s;
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU controller = this.controlUnit;
            s = ((ZenroTra.ITelmeRixClientCommunicationCS)(controller.cnn)).ClientFunctionCallTaskAsync<byte[]>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).GetAwaiter();
            return s.GetResult();
        }

        /// <summary>
        /// Adds Some(timeout) to the same empty-argument request; the timeout is the only
        /// difference from the overload without it.
        /// </summary>
        public Task<byte[]> getClientActualTagListAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks with .Result, so errors come wrapped in an AggregateException.
        /// </summary>
        public byte[] getClientActualTagList(int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }

        /// <summary>
        /// Same code 105 request with an empty argument list, but the reply is requested as a
        /// string.
        /// </summary>
        public Task<string> getClientActualTagList_AsTextAsync(System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form with no timeout and no token; .Result waits for the reply.
        /// </summary>
        public string getClientActualTagList_AsText()
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }

        /// <summary>
        /// Text reply with the timeout and the token both passed as Some.
        /// </summary>
        public Task<string> getClientActualTagList_AsTextAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form with a timeout; there is no token, so only the timeout limits the
        /// wait.
        /// </summary>
        public string getClientActualTagList_AsText(int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(105, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }

        /// <summary>
        /// Sends function code 92 with two arguments. The nested Cons calls build the list [offset;
        /// type], so offset goes first and type second: for offset 4096 and type 2, the list holds
        /// boxed uint 4096, then boxed uint 2. Both values are boxed as uint, so the runtime type
        /// in the list is UInt32. Changing either parameter to int would change the boxed type
        /// handed to the connection.
        /// </summary>
        public Task<byte[]> getDataFileAsync(uint offset, uint type, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(offset)), Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(type)), Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form with no timeout and no token. It waits through GetAwaiter().GetResult(),
        /// so the task's own exception is rethrown.
        /// </summary>
        public byte[] getDataFile(uint offset, uint type)
        {
            System.Runtime.CompilerServices.TaskAwaiter<byte[]> s;
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU controller = this.controlUnit;
            s = ((ZenroTra.ITelmeRixClientCommunicationCS)(controller.cnn)).ClientFunctionCallTaskAsync<byte[]>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(offset)), Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(type)), Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).GetAwaiter();
            return s.GetResult();
        }

        /// <summary>
        /// Adds Some(timeout); the argument list and its order stay [offset; type].
        /// </summary>
        public Task<byte[]> getDataFileAsync(uint offset, uint type, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(offset)), Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(type)), Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// .Result blocks until the reply arrives and wraps any failure in an AggregateException.
        /// </summary>
        public byte[] getDataFile(uint offset, uint type, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(offset)), Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(type)), Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }

        /// <summary>
        /// Asks for a string reply to the same code 92 request with [offset; type].
        /// </summary>
        public Task<string> getDataFile_AsTextAsync(uint offset, uint type, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(offset)), Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(type)), Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form with no timeout and no token, waiting with .Result.
        /// </summary>
        public string getDataFile_AsText(uint offset, uint type)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(offset)), Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(type)), Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }

        /// <summary>
        /// Text reply with the timeout and the token forwarded; the argument order is unchanged.
        /// </summary>
        public Task<string> getDataFile_AsTextAsync(uint offset, uint type, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(offset)), Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(type)), Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form with a timeout but no cancellation token.
        /// </summary>
        public string getDataFile_AsText(uint offset, uint type, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(92, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(offset)), Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(type)), Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }

        /// <summary>
        /// Sends function code 4 with the caller's id array as the only argument and returns the
        /// reply bytes as the connection delivers them.
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(id)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form: None for the timeout and for cancellation, and GetAwaiter().GetResult()
        /// to wait and rethrow the original exception.
        /// </summary>
        public byte[] identifier(byte[] id)
        {
            System.Runtime.CompilerServices.TaskAwaiter<byte[]> s;
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU controller = this.controlUnit;
            s = ((ZenroTra.ITelmeRixClientCommunicationCS)(controller.cnn)).ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(id)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).GetAwaiter();
            return s.GetResult();
        }

        /// <summary>
        /// Same code 4 request with Some(timeout) added next to the token.
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(id)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on .Result with a timeout and no token; failures come as an AggregateException.
        /// </summary>
        public byte[] identifier(byte[] id, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(id)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }

        /// <summary>
        /// Asks for the code 4 reply as a string instead of bytes.
        /// </summary>
        public Task<string> identifier_AsTextAsync(byte[] id, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(id)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form with neither a timeout nor a token.
        /// </summary>
        public string identifier_AsText(byte[] id)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(id)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }

        /// <summary>
        /// Text reply with both the timeout and the token.
        /// </summary>
        public Task<string> identifier_AsTextAsync(byte[] id, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(id)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form with a timeout only.
        /// </summary>
        public string identifier_AsText(byte[] id, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(4, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(id)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }

        /// <summary>
        /// Sends function code 5 with no arguments and expects F# Unit, so the task carries no
        /// data, only completion, fault or cancellation.
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form: GetResult() is called only to wait and to rethrow any failure, and the
        /// Unit value is dropped.
        /// </summary>
        public void keepAlive()
        {
            System.Runtime.CompilerServices.TaskAwaiter<Microsoft.FSharp.Core.Unit> s;
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU controller = this.controlUnit;
            s = ((ZenroTra.ITelmeRixClientCommunicationCS)(controller.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).GetAwaiter();
            s.GetResult();
        }

        /// <summary>
        /// Timeout variant of the asynchronous form; both options are Some.
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> keepAliveAsync(int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Casts the Task&lt;Unit&gt; to Task and calls Wait. Wait blocks without reading a value
        /// and throws an AggregateException if the task faults or is cancelled.
        /// </summary>
        public void keepAlive(int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            ((System.Threading.Tasks.Task)(((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(5, Microsoft.FSharp.Collections.FSharpList<object>.Empty, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))))).Wait();
        }

        /// <summary>
        /// Sends function code 15 with the list [notifyNumber; arg2]: notifyNumber boxed as uint
        /// first, then the byte array. The reply type is Unit, so only completion is reported back.
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(notifyNumber)), Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(arg2)), Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form with no timeout and no token, waiting through GetAwaiter().GetResult().
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            System.Runtime.CompilerServices.TaskAwaiter<Microsoft.FSharp.Core.Unit> s;
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU controller = this.controlUnit;
            s = ((ZenroTra.ITelmeRixClientCommunicationCS)(controller.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(notifyNumber)), Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(arg2)), Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).GetAwaiter();
            s.GetResult();
        }

        /// <summary>
        /// Same two-element request with Some(timeout) and the token.
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(notifyNumber)), Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(arg2)), Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks with Wait after casting to Task, so failures surface as an AggregateException.
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            ((System.Threading.Tasks.Task)(((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(15, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(notifyNumber)), Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(arg2)), Microsoft.FSharp.Collections.FSharpList<object>.Empty)), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))))).Wait();
        }

        /// <summary>
        /// Sends function code 99 with routeInfo as the only argument and returns the reply as
        /// bytes.
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(routeInfo)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form with no timeout and no token; GetAwaiter().GetResult() rethrows the
        /// original exception.
        /// </summary>
        public byte[] route(byte[] routeInfo)
        {
            System.Runtime.CompilerServices.TaskAwaiter<byte[]> s;
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU controller = this.controlUnit;
            s = ((ZenroTra.ITelmeRixClientCommunicationCS)(controller.cnn)).ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(routeInfo)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).GetAwaiter();
            return s.GetResult();
        }

        /// <summary>
        /// Adds Some(timeout) to the code 99 request.
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(routeInfo)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks with .Result under a timeout; there is no token.
        /// </summary>
        public byte[] route(byte[] routeInfo, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<byte[]>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(routeInfo)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }

        /// <summary>
        /// Asks for the code 99 reply as a string.
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(routeInfo)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form with neither a timeout nor a token.
        /// </summary>
        public string route_AsText(byte[] routeInfo)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(routeInfo)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }

        /// <summary>
        /// Text reply with both the timeout and the token forwarded.
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(routeInfo)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking text form with a timeout only.
        /// </summary>
        public string route_AsText(byte[] routeInfo, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<string>(99, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(routeInfo)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).Result;
        }

        /// <summary>
        /// Sends function code 100 with notificationSetup as the only argument. The reply is Unit,
        /// so the task reports only completion.
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> setClientNotificationSetupAsync(byte[] notificationSetup, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(notificationSetup)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form that waits through GetAwaiter().GetResult() and drops the Unit value.
        /// </summary>
        public void setClientNotificationSetup(byte[] notificationSetup)
        {
            System.Runtime.CompilerServices.TaskAwaiter<Microsoft.FSharp.Core.Unit> s;
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU controller = this.controlUnit;
            s = ((ZenroTra.ITelmeRixClientCommunicationCS)(controller.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(notificationSetup)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).GetAwaiter();
            s.GetResult();
        }

        /// <summary>
        /// Same request with Some(timeout) and the token.
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> setClientNotificationSetupAsync(byte[] notificationSetup, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(notificationSetup)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Waits with Task.Wait, so errors come wrapped in an AggregateException.
        /// </summary>
        public void setClientNotificationSetup(byte[] notificationSetup, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            ((System.Threading.Tasks.Task)(((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(100, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(notificationSetup)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))))).Wait();
        }

        /// <summary>
        /// Sends function code 7 with deviceDetails as the only argument and expects Unit back.
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(deviceDetails)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking form with no timeout and no token; GetResult() is used only to wait and
        /// rethrow.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails)
        {
            System.Runtime.CompilerServices.TaskAwaiter<Microsoft.FSharp.Core.Unit> s;
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU controller = this.controlUnit;
            s = ((ZenroTra.ITelmeRixClientCommunicationCS)(controller.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(deviceDetails)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))).GetAwaiter();
            s.GetResult();
        }

        /// <summary>
        /// Same code 7 request with the timeout and the token forwarded.
        /// </summary>
        public Task<Microsoft.FSharp.Core.Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(deviceDetails)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Casts to Task and calls Wait, which blocks until the task ends.
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            ((System.Threading.Tasks.Task)(((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).ClientFunctionCallTaskAsync<Microsoft.FSharp.Core.Unit>(7, Microsoft.FSharp.Collections.FSharpList<object>.Cons(((object)(deviceDetails)), Microsoft.FSharp.Collections.FSharpList<object>.Empty), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), ((Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>)(null))))).Wait();
        }

        /// <summary>
        /// Unlike the calls above, this goes through SetClientTagTaskAsync instead of a numbered
        /// function. It returns the connection's ZenroTra.Result&lt;Unit&gt; without inspecting it,
        /// so handling that Result is left to the caller.
        /// </summary>
        public Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            // The uint tag number is cast to int. In the default unchecked context, values above
            // int.MaxValue wrap, so 4294967295 becomes -1 and 2147483648 becomes -2147483648.
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).SetClientTagTaskAsync(((int)(tagNumber)), value, this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking setter that still forwards the caller's token. .Result waits for the task, then
        /// Value is read from the returned Result and discarded. An exception from the task,
        /// arriving as an AggregateException, or from that read propagates to the caller.
        /// </summary>
        public void setTag(uint tagNumber, float value, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).SetClientTagTaskAsync(((int)(tagNumber)), value, this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Same setter with Some(timeout). The tag number goes through the same uint-to-int cast.
        /// </summary>
        public Task<ZenroTra.Result<Microsoft.FSharp.Core.Unit>> setTagAsync(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).SetClientTagTaskAsync(((int)(tagNumber)), value, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking setter with a timeout and a token. It waits with .Result and discards Value
        /// like the overload above.
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            _ = ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).SetClientTagTaskAsync(((int)(tagNumber)), value, this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Reads a tag through GetClientTagTaskAsync and returns the connection's
        /// Result&lt;float&gt; unchanged. The tag number is cast to int as in setTagAsync.
        /// </summary>
        public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).GetClientTagTaskAsync(((int)(tagNumber)), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocks on .Result, then returns the float held in the Result's Value. Every getTag
        /// overload requires a token.
        /// </summary>
        public float getTag(uint tagNumber, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).GetClientTagTaskAsync(((int)(tagNumber)), this.sourceClientId, this.targetClientId, ((Microsoft.FSharp.Core.FSharpOption<int>)(null)), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Same read with Some(timeout) added next to the token.
        /// </summary>
        public Task<ZenroTra.Result<float>> getTagAsync(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).GetClientTagTaskAsync(((int)(tagNumber)), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel));
        }

        /// <summary>
        /// Blocking read with a timeout and a token; it returns Value after .Result completes.
        /// </summary>
        public float getTag(uint tagNumber, int timeout, System.Threading.CancellationToken cancel)
        {
            TelmeRixTypesCSharp.Devices.Steuerungseinheit_MCU s = this.controlUnit;
            return ((ZenroTra.ITelmeRixClientCommunicationCS)(s.cnn)).GetClientTagTaskAsync(((int)(tagNumber)), this.sourceClientId, this.targetClientId, Microsoft.FSharp.Core.FSharpOption<int>.Some(timeout), Microsoft.FSharp.Core.FSharpOption<System.Threading.CancellationToken>.Some(cancel)).Result.Value;
        }

        /// <summary>
        /// Has an empty body, so disposing this wrapper leaves the controller and its connection
        /// exactly as they were; nothing here releases them.
        /// </summary>
        void System.IDisposable.Dispose()
        {
        }
    }
}
