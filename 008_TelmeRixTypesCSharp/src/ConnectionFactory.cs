/*
 * Connects to port 4711 at the given IP address and wraps the resulting TelmeRix communication in
 * a Steuerungseinheit_MCU.
 */
using System;
using System.Threading.Tasks;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using ZenroTra;
using ZenroTra.Authenticated;
using System.Net;
using TelmeRixTypesCSharp.Devices;
using System.Threading;

namespace TelmeRixTypesCSharp
{
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class ConnectionFactory
    {
        [CompilationArgumentCounts(new int[] { 1, 1, 1 })]
        public static async Task<Steuerungseinheit_MCU> createMcuConnection(IPAddress ip, ISmartCardResourceManager scManager, CancellationToken cancellationToken)
        {
            // Only builds the F# async; it starts when StartAsTask runs it on the next line.
            FSharpAsync<TelmeRixCommunication> connectionToEndpoint = ConnectionHelper.createConnectionToEndpoint(new IPEndPoint(ip, 4711), scManager);
            // The caller's token cancels the workflow; ConfigureAwait(false) avoids resuming on
            // the caller's context.
            TelmeRixCommunication communication = await FSharpAsync.StartAsTask(connectionToEndpoint, null, FSharpOption<CancellationToken>.Some(cancellationToken)).ConfigureAwait(false);
            return new Steuerungseinheit_MCU(communication);
        }
    }
}
