using System;
using System.Threading;
using System.Threading.Tasks;
using global::Grpc.Core;
using torneTec.Common.Help.Grpc.HandlerToViewer;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;

namespace torneTec.Common.Help.HelpAbsLayerViewer.Grpc
{
    /// <summary>
    /// Hosts the HandlerToViewer service on the loopback port the viewer was started with. Help
    /// requests are handed to the help viewer on the thread that started the host (the Windows
    /// Forms thread), so that windows and COM objects are used from the thread that owns them.
    /// </summary>
    internal class ViewerGrpcHost
    {
        private readonly ILogger logger;
        private readonly HelpViewer helpViewer;
        /// <summary>
        /// Null until RunAsync assigns it, and null again after StopAsync.
        /// </summary>
        private Server? server;

        internal ViewerGrpcHost(ILogger logger, HelpViewer helpViewer)
        {
            this.logger = logger;
            this.helpViewer = helpViewer;
        }

        /// <summary>
        /// Starts the server synchronously and returns a completed task. A failure such as a port
        /// already in use is only logged, so the caller's await still succeeds.
        /// </summary>
        internal Task RunAsync(int port)
        {
            try
            {
                var service = new HandlerToViewerServiceImpl(logger, helpViewer, SynchronizationContext.Current);
                // Binding to the loopback address lets only clients on the same machine connect,
                // on the port the caller chose.
                server = new Server
                {
                    Services = { HandlerToViewerService.BindService(service) },
                    Ports = { new ServerPort("127.0.0.1", port, ServerCredentials.Insecure) },
                };
                server.Start();
                logger.Log($"gRPC host listening on 127.0.0.1:{port}", MessageType.Information);
            }
            catch (Exception exception)
            {
                logger.Log(exception, MessageType.Error);
            }

            return Task.CompletedTask;
        }

        internal async Task StopAsync()
        {
            try
            {
                if (server != null)
                {
                    // ShutdownAsync completes once the calls being serviced have finished. Because
                    // of ConfigureAwait(false), the assignment that follows may run on a pool
                    // thread rather than the caller's thread.
                    await server.ShutdownAsync().ConfigureAwait(false);
                    server = null;
                }
            }
            catch (Exception exception)
            {
                logger.Log(exception, MessageType.Error);
            }
        }

        private sealed class HandlerToViewerServiceImpl : HandlerToViewerService.HandlerToViewerServiceBase
        {
            private readonly ILogger logger;
            private readonly HelpViewer helpViewer;
            /// <summary>
            /// Null when RunAsync ran on a thread without a context, such as a console or pool
            /// thread.
            /// </summary>
            private readonly SynchronizationContext? uiContext;

            internal HandlerToViewerServiceImpl(ILogger logger, HelpViewer helpViewer, SynchronizationContext? uiContext)
            {
                this.logger = logger;
                this.helpViewer = helpViewer;
                this.uiContext = uiContext;
            }

            /// <summary>
            /// Send blocks the gRPC thread until the UI thread has finished ProcessHelpRequest, so
            /// the reply goes out only after the request is handled. The reply always carries
            /// Result = true, and an exception from ProcessHelpRequest is not caught here.
            /// </summary>
            public override Task<HelpReply> SendHelpRequest(HelpRequest request, ServerCallContext context)
            {
                logger.Log($"help request: {request}", MessageType.Information);
                if (uiContext != null)
                {
                    uiContext.Send(_ => helpViewer.ProcessHelpRequest(request), null);
                }
                else
                {
                    helpViewer.ProcessHelpRequest(request);
                }

                return Task.FromResult(new HelpReply { Result = true });
            }
        }
    }
}
