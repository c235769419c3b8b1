using System;
using System.Net;
using System.Threading;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using CommandHandlers;
using ZenroTra.Authentication;
using static ZenroTra.Logging;
using static ZenroTra.Transport;

namespace ZenroTra
{
    public partial class TelmeRixCommunication
    {
        /// <summary>
        /// The function id under which the peer pushes a byte notification (notifier id as
        /// uint32, bytes); it feeds GetNotification(notifier id).
        /// </summary>
        public const int NotifierUpdateFunctionId = 9;

        /// <summary>
        /// Both ends of a link are one of these. Requests from the peer are answered from the
        /// tables: G&lt;id&gt; from getters, S&lt;id&gt; from setters, F&lt;id&gt; from functions (any
        /// object with an Invoke method, e.g. an F# function or a Func; string arguments arrive as
        /// string, numbers as the parameter's type, results are sent back as they are). Functions
        /// 4 (message id echo), 99 (route inversion) and NotifierUpdateFunctionId are built in.
        /// </summary>
        public TelmeRixCommunication(ITelmeRixAuthentication connection, FSharpMap<int, FSharpFunc<Unit, float>> getters, FSharpMap<int, FSharpFunc<float, Unit>> setters, FSharpMap<int, object> functions)
        {
            this.connection = connection;
            logger = LogManager.GetLogger(typeof(TelmeRixCommunication));
            notifierCache = NotificationCache.createCache<byte[]>();
            tagNotificationCache = NotificationCache.createCache<float>();
            FSharpMap<int, FSharpFunc<Unit, FSharpAsync<float>>> getables = MapModule.Map(new AsyncClosures.DelayedReadClosure(), getters);
            FSharpMap<int, FSharpFunc<float, FSharpAsync<Unit>>> setables = MapModule.Map(new AsyncClosures.SetValueAsyncFactory(), setters);
            FSharpMap<int, object> builtIns = MapModule.OfArray(new[]
            {
                Tuple.Create(4, (object)new AsyncClosures.StringIdentity()),
                Tuple.Create(99, (object)new AsyncClosures.RoutingInfoInverter(this)),
                Tuple.Create(NotifierUpdateFunctionId, (object)new AsyncClosures.NotifierUpdatePoster(this)),
            });
            var handlers = Functions.adjustFunctionHandlers(new AsyncClosures.MapConcatFunction(this).Invoke(builtIns).Invoke(functions));
            var messageId = new FSharpRef<long>(0L);
            var receiverCts = new CancellationTokenSource();
            commandHandler = new BetterActor<Commands>(new AsyncClosures.MailboxLoopStarter(this, getables, setables, handlers, messageId, receiverCts));
            FSharpAsync.Start(ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new AsyncClosures.ReceiveWithStopLogAsync(this)), FSharpOption<CancellationToken>.Some(receiverCts.Token));
        }

        /// <summary>A link that only calls the peer and serves nothing but the built-ins.</summary>
        public TelmeRixCommunication(ITelmeRixAuthentication connection)
            : this(connection, MapModule.Empty<int, FSharpFunc<Unit, float>>(), MapModule.Empty<int, FSharpFunc<float, Unit>>(), MapModule.Empty<int, object>())
        {
        }
    }

    public static class ConnectionHelper
    {
        /// <summary>
        /// Connects to the endpoint and opens the smart-card-authenticated link with a card from
        /// scManager; with no scManager (null) the unauthenticated link.
        /// </summary>
        public static FSharpAsync<TelmeRixCommunication> createConnectionToEndpoint(IPEndPoint endpoint, Authenticated.ISmartCardResourceManager scManager)
        {
            FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
            return builder.Bind(TCP.ClientTCPTransport.Connect(endpoint.Address, endpoint.Port), FSharpFunc<ITelmeRixTransport, FSharpAsync<TelmeRixCommunication>>.FromConverter(transport =>
                builder.Return(createConnection(transport, scManager))));
        }

        /// <summary>
        /// Opens the link over a transport that is connected already: smart-card-authenticated with
        /// a card from scManager; with no scManager (null) unauthenticated.
        /// </summary>
        public static TelmeRixCommunication createConnection(ITelmeRixTransport transport, Authenticated.ISmartCardResourceManager scManager)
        {
            ITelmeRixAuthentication link;
            if (scManager == null)
            {
                link = new Unauthenticated.Communication(transport);
            }
            else
            {
                var options = new Authenticated.AuthenticationOptions();
                options.Transport = transport;
                options.SmartCardCoordinator = scManager;
                link = new Authenticated.ClientCommunication(options);
            }
            return new TelmeRixCommunication(link);
        }
    }
}
