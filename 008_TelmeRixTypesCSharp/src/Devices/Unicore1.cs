using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using ZenroTra;


namespace TelmeRixTypesCSharp.Devices
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;
    using ZenroTra;
    



    /// <summary>
    /// Every call goes over _mcu.cnn with _clientIdSource as the source address and _clientIdTarget as the target address. _mcu
    /// must be set before any member is used, or the first call throws NullReferenceException.
    /// </summary>
    [Serializable]
    /// <summary>Main unit for Unitcore s1 (Version 1.0)</summary>
    public class Unicore1 : IDisposable
    {
        /// <summary>The Main unit for Unitcore s1 (Version 1.0) address target</summary>
        internal int _clientIdTarget;
        /// <summary>The Main unit for Unitcore s1 (Version 1.0) address source</summary>
        internal int _clientIdSource;
        /// <summary>The Main unit for Unitcore s1 (Version 1.0) device</summary>
        internal Steuerungseinheit_MCU _mcu;

        public Unicore1(Steuerungseinheit_MCU mcu, int clientIdTarget, int clientIdSource)
        {
            _mcu = mcu;
            _clientIdTarget = clientIdTarget;
            _clientIdSource = clientIdSource;
        }

        /// <summary>The Main unit for Unitcore s1 (Version 1.0) device.</summary>
        public Steuerungseinheit_MCU mcu
        {
           get{
                return this._mcu;
            }
        }
        /// <summary>Открытое сетевое соединение для этого устройства</summary>
        /// <remarks>Main unit for Unitcore s1 (Version 1.0)</remarks>
        public ITelmeRixClientCommunicationCS connection
        {
           get{
                // The connection is read from _mcu on every access, so replacing _mcu.cnn redirects
                // all later calls from this wrapper.
                return this._mcu.cnn;
            }
        }
        /// <summary>The Main unit for Unitcore s1 (Version 1.0) address source</summary>
        public int clientIdSource
        {
           get{
                return this._clientIdSource;
            }
        }
        /// <summary>The Main unit for Unitcore s1 (Version 1.0) address target</summary>
        public int clientIdTarget
        {
           get{
                return this._clientIdTarget;
            }
        }
    
    
    
    
        /// <summary>
        /// Отправляет db_Echo по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Проверка наличия связи
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, CancellationToken cancel)
        {
            // Function number 14 selects the echo call on the device, and all eight echo overloads
            // must pass the same number. A null timeout is F# None, so the connection's default
            // timeout applies.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<byte[]>(14, 
                FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                null, 
                FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Отправляет db_Echo по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Проверка наличия связи
        /// </summary>
        public byte[] echo(byte[] echoString)
        {
            // GetAwaiter().GetResult() rethrows the original exception from a failed call. It also
            // blocks the calling thread until the device answers or the call fails.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<byte[]>(14, 
                FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                null, 
                null).GetAwaiter().GetResult(); 
        
        }
    
        /// <summary>
        /// Отправляет db_Echo по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Проверка наличия связи
        /// </summary>
        public Task<byte[]> echoAsync(byte[] echoString, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<byte[]>(14, 
                FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                FSharpOption<int>.Some(timeout), 
                FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Отправляет db_Echo по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Проверка наличия связи
        /// </summary>
        public byte[] echo(byte[] echoString, int timeout)
        {
            // .Result wraps any failure in an AggregateException, so callers of this overload
            // catch differently from echo(byte[]). A null cancellation option means the call
            // cannot be cancelled from here.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<byte[]>(14, 
                FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                FSharpOption<int>.Some(timeout), 
                null).Result; 
        
        }

        /// <summary>
        /// Отправляет db_Echo по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Проверка наличия связи
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, CancellationToken cancel)
        {
            // This is the same wire call as echoAsync. Only the type argument asks the connection
            // to return the reply as a string instead of raw bytes.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<string>(14, 
                FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                null, 
                FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Отправляет db_Echo по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Проверка наличия связи
        /// </summary>
        public string echo_AsText(byte[] echoString)
        {
            // Both options are None here, so the call runs with the default timeout and no
            // cancellation. It blocks until it completes.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<string>(14, 
                FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                null, 
                null).Result; 
        
        }
    
        /// <summary>
        /// Отправляет db_Echo по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Проверка наличия связи
        /// </summary>
        public Task<string> echo_AsTextAsync(byte[] echoString, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<string>(14, 
                FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                FSharpOption<int>.Some(timeout), 
                FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Отправляет db_Echo по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Проверка наличия связи
        /// </summary>
        public string echo_AsText(byte[] echoString, int timeout)
        {
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<string>(14, 
                FSharpList<object>.Cons(echoString, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                FSharpOption<int>.Some(timeout), 
                null).Result; 
        
        }

        /// <summary>
        /// Отправляет db_Id по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Получение спецификации модуля
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, CancellationToken cancel)
        {
            // Function number 4 selects the identification call. The id array is sent as the only
            // argument in a one-element list.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<byte[]>(4, 
                FSharpList<object>.Cons(id, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                null, 
                FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Отправляет db_Id по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Получение спецификации модуля
        /// </summary>
        public byte[] identifier(byte[] id)
        {
            // This blocks until the reply arrives. Failures surface unwrapped, unlike the .Result
            // overloads below.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<byte[]>(4, 
                FSharpList<object>.Cons(id, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                null, 
                null).GetAwaiter().GetResult(); 
        
        }
    
        /// <summary>
        /// Отправляет db_Id по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Получение спецификации модуля
        /// </summary>
        public Task<byte[]> identifierAsync(byte[] id, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<byte[]>(4, 
                FSharpList<object>.Cons(id, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                FSharpOption<int>.Some(timeout), 
                FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Отправляет db_Id по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Получение спецификации модуля
        /// </summary>
        public byte[] identifier(byte[] id, int timeout)
        {
            // With .Result, a timeout or device error arrives as an AggregateException.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<byte[]>(4, 
                FSharpList<object>.Cons(id, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                FSharpOption<int>.Some(timeout), 
                null).Result; 
        
        }

        /// <summary>
        /// Отправляет db_Id по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Получение спецификации модуля
        /// </summary>
        public Task<string> identifier_AsTextAsync(byte[] id, CancellationToken cancel)
        {
            // The string form uses the same function number 4. Only the result type passed to the
            // connection differs.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<string>(4, 
                FSharpList<object>.Cons(id, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                null, 
                FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Отправляет db_Id по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Получение спецификации модуля
        /// </summary>
        public string identifier_AsText(byte[] id)
        {
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<string>(4, 
                FSharpList<object>.Cons(id, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                null, 
                null).Result; 
        
        }
    
        /// <summary>
        /// Отправляет db_Id по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Получение спецификации модуля
        /// </summary>
        public Task<string> identifier_AsTextAsync(byte[] id, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<string>(4, 
                FSharpList<object>.Cons(id, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                FSharpOption<int>.Some(timeout), 
                FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Отправляет db_Id по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Получение спецификации модуля
        /// </summary>
        public string identifier_AsText(byte[] id, int timeout)
        {
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<string>(4, 
                FSharpList<object>.Cons(id, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                FSharpOption<int>.Some(timeout), 
                null).Result; 
        
        }

        /// <summary>
        /// Отправляет db_Keep_Alive по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Backup device connection keeper
        /// </summary>
        public Task<Unit> keepAliveAsync(CancellationToken cancel)
        {
            // Function number 5 takes no arguments, so the empty list is sent. The Unit result
            // carries no data; completion alone means the device answered.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<Unit>(5, 
                FSharpList<object>.Empty, 
                this._clientIdSource, 
                this._clientIdTarget, 
                null, 
                FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Отправляет db_Keep_Alive по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Backup device connection keeper
        /// </summary>
        public void keepAlive()
        {
            ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<Unit>(5, 
                FSharpList<object>.Empty, 
                this._clientIdSource, 
                this._clientIdTarget, 
                null, 
                null).GetAwaiter().GetResult(); 
        
        }
    
        /// <summary>
        /// Отправляет db_Keep_Alive по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Backup device connection keeper
        /// </summary>
        public Task<Unit> keepAliveAsync(int timeout, CancellationToken cancel)
        {
            // The timeout is wrapped with Some, so it overrides the connection default for this
            // call only.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<Unit>(5, 
                FSharpList<object>.Empty, 
                this._clientIdSource, 
                this._clientIdTarget, 
                FSharpOption<int>.Some(timeout), 
                FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Отправляет db_Keep_Alive по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Backup device connection keeper
        /// </summary>
        public void keepAlive(int timeout)
        {
            ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<Unit>(5, 
                FSharpList<object>.Empty, 
                this._clientIdSource, 
                this._clientIdTarget, 
                FSharpOption<int>.Some(timeout), 
                null).Wait(); 
        
        }

        /// <summary>
        /// Отправляет db_Notify_Function по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Notify function on device
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, CancellationToken cancel)
        {
            // The argument order is notifyNumber first and then arg2. The list is built by nesting
            // Cons, so swapping them changes what the device receives. notifyNumber is boxed as a
            // uint.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<Unit>(15, 
                FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), 
                this._clientIdSource, 
                this._clientIdTarget, 
                null, 
                FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Отправляет db_Notify_Function по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Notify function on device
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2)
        {
            ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<Unit>(15, 
                FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), 
                this._clientIdSource, 
                this._clientIdTarget, 
                null, 
                null).GetAwaiter().GetResult(); 
        
        }
    
        /// <summary>
        /// Отправляет db_Notify_Function по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Notify function on device
        /// </summary>
        public Task<Unit> notifyFunctionAsync(uint notifyNumber, byte[] arg2, int timeout, CancellationToken cancel)
        {
            // This is the same two-argument list as the other notify overloads, with an explicit
            // timeout added.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<Unit>(15, 
                FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), 
                this._clientIdSource, 
                this._clientIdTarget, 
                FSharpOption<int>.Some(timeout), 
                FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Отправляет db_Notify_Function по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Notify function on device
        /// </summary>
        public void notifyFunction(uint notifyNumber, byte[] arg2, int timeout)
        {
            ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<Unit>(15, 
                FSharpList<object>.Cons(notifyNumber, FSharpList<object>.Cons(arg2, FSharpList<object>.Empty)), 
                this._clientIdSource, 
                this._clientIdTarget, 
                FSharpOption<int>.Some(timeout), 
                null).Wait(); 
        
        }

        /// <summary>
        /// Отправляет db_Route по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Route
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, CancellationToken cancel)
        {
            // Function number 99 is the route call. routeInfo goes as the single argument, and the
            // reply comes back as raw bytes.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<byte[]>(99, 
                FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                null, 
                FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Отправляет db_Route по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Route
        /// </summary>
        public byte[] route(byte[] routeInfo)
        {
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<byte[]>(99, 
                FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                null, 
                null).GetAwaiter().GetResult(); 
        
        }
    
        /// <summary>
        /// Отправляет db_Route по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Route
        /// </summary>
        public Task<byte[]> routeAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<byte[]>(99, 
                FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                FSharpOption<int>.Some(timeout), 
                FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Отправляет db_Route по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Route
        /// </summary>
        public byte[] route(byte[] routeInfo, int timeout)
        {
            // .Result wraps failures in an AggregateException, while route(byte[]) rethrows them
            // directly.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<byte[]>(99, 
                FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                FSharpOption<int>.Some(timeout), 
                null).Result; 
        
        }

        /// <summary>
        /// Отправляет db_Route по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Route
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, CancellationToken cancel)
        {
            // This is the same route call with the reply read as a string.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<string>(99, 
                FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                null, 
                FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Отправляет db_Route по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Route
        /// </summary>
        public string route_AsText(byte[] routeInfo)
        {
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<string>(99, 
                FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                null, 
                null).Result; 
        
        }
    
        /// <summary>
        /// Отправляет db_Route по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Route
        /// </summary>
        public Task<string> route_AsTextAsync(byte[] routeInfo, int timeout, CancellationToken cancel)
        {
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<string>(99, 
                FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                FSharpOption<int>.Some(timeout), 
                FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Отправляет db_Route по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Route
        /// </summary>
        public string route_AsText(byte[] routeInfo, int timeout)
        {
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<string>(99, 
                FSharpList<object>.Cons(routeInfo, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                FSharpOption<int>.Some(timeout), 
                null).Result; 
        
        }

        /// <summary>
        /// Отправляет db_Set_Device_Details по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Установка идентификационных параметров модуля спецификация модуля
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, CancellationToken cancel)
        {
            // Function number 7 writes the device details. The reply is Unit, so success is shown
            // only by the task completing without error.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<Unit>(7, 
                FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                null, 
                FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Отправляет db_Set_Device_Details по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Установка идентификационных параметров модуля спецификация модуля
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails)
        {
            ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<Unit>(7, 
                FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                null, 
                null).GetAwaiter().GetResult(); 
        
        }
    
        /// <summary>
        /// Отправляет db_Set_Device_Details по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Установка идентификационных параметров модуля спецификация модуля
        /// </summary>
        public Task<Unit> setDeviceDetailsAsync(byte[] deviceDetails, int timeout, CancellationToken cancel)
        {
            // The timeout applies to this write alone. Cancellation stops the wait here; the shown
            // code cannot tell whether the device still applied the details.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<Unit>(7, 
                FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                FSharpOption<int>.Some(timeout), 
                FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Отправляет db_Set_Device_Details по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// Установка идентификационных параметров модуля спецификация модуля
        /// </summary>
        public void setDeviceDetails(byte[] deviceDetails, int timeout)
        {
            ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).ClientFunctionCallTaskAsync<Unit>(7, 
                FSharpList<object>.Cons(deviceDetails, FSharpList<object>.Empty), 
                this._clientIdSource, 
                this._clientIdTarget, 
                FSharpOption<int>.Some(timeout), 
                null).Wait(); 
        
        }






        /// <summary>
        /// Записывает значение тега по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// </summary>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, CancellationToken cancel)
        {
            // The uint tag number is cast to int in an unchecked context. Numbers above
            // int.MaxValue wrap to negative values, for example 2147483648 becomes -2147483648.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).SetClientTagTaskAsync((int)tagNumber, value, this._clientIdSource, this._clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Записывает значение тега по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// </summary>
        public void setTag(uint tagNumber, float value, CancellationToken cancel)
        {
            _ = ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).SetClientTagTaskAsync((int)tagNumber, value, this._clientIdSource, this._clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value; 
        
        }
    
        /// <summary>
        /// Записывает значение тега по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// </summary>
        public Task<Result<Unit>> setTagAsync(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            // This tag write uses the same _clientIdSource/_clientIdTarget addressing as the function calls, with an
            // explicit timeout.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).SetClientTagTaskAsync((int)tagNumber, value, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Записывает значение тега по сети TCP/IP модулю "Unitcore s1 (Version 1.0)"
        /// </summary>
        public void setTag(uint tagNumber, float value, int timeout, CancellationToken cancel)
        {
            _ = ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).SetClientTagTaskAsync((int)tagNumber, value, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value; 
        
        }

        /// <summary>
        /// Читает значение тега по сети TCP/IP с модуля "Unitcore s1 (Version 1.0)"
        /// </summary>
        public Task<Result<float>> getTagAsync(uint tagNumber, CancellationToken cancel)
        {
            // The returned Result is passed back as it is. Callers inspect it themselves rather
            // than getting an exception.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).GetClientTagTaskAsync((int)tagNumber, this._clientIdSource, this._clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Читает значение тега по сети TCP/IP с модуля "Unitcore s1 (Version 1.0)"
        /// </summary>
        public float getTag(uint tagNumber, CancellationToken cancel)
        {
            // The blocking form unwraps the Result to its Value and waits with .Result, so a
            // failed task throws an AggregateException. The tag-number cast wraps as in
            // setTagAsync.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).GetClientTagTaskAsync((int)tagNumber, this._clientIdSource, this._clientIdTarget, null, FSharpOption<CancellationToken>.Some(cancel)).Result.Value; 
        
        }
    
        /// <summary>
        /// Читает значение тега по сети TCP/IP с модуля "Unitcore s1 (Version 1.0)"
        /// </summary>
        public Task<Result<float>> getTagAsync(uint tagNumber, int timeout, CancellationToken cancel)
        {
            // This tag read has an explicit timeout. The tag number is converted with the same
            // unchecked cast.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).GetClientTagTaskAsync((int)tagNumber, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)); 
        
        }
        /// <summary>
        /// Читает значение тега по сети TCP/IP с модуля "Unitcore s1 (Version 1.0)"
        /// </summary>
        public float getTag(uint tagNumber, int timeout, CancellationToken cancel)
        {
            // This blocks until the read completes or the timeout elapses, then returns only the
            // float.
            return ((ITelmeRixClientCommunicationCS)(this._mcu.cnn)).GetClientTagTaskAsync((int)tagNumber, this._clientIdSource, this._clientIdTarget, FSharpOption<int>.Some(timeout), FSharpOption<CancellationToken>.Some(cancel)).Result.Value; 
        
        }






        /// <summary>
        /// Disposing this wrapper releases nothing. The connection is reached through _mcu, and it
        /// stays open after this call.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
