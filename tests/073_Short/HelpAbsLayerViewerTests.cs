/*
 * Each test writes a shell script into a fresh temp folder that appends its arguments to a file,
 * then starts the viewer process. The viewer gets a free port and a new GUID as arguments, and
 * environment variables that point to the script, a journal file and a trace log. The test then
 * sends protobuf help requests to it over an insecure gRPC channel on loopback. The replies only
 * report a boolean result, so the real effect of each request is checked by polling the files that
 * the launched helpers write. Dispose shuts the channel down and stops the process stored in the
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Grpc.Core;
using Google.Protobuf;
using torneTec.Common.Help.Grpc.HandlerToViewer;
using Xunit;

namespace torneTec.Tests.Part073
{
    /// <summary>
    /// Starts the help viewer (HelpAbsLayerViewer.exe) and sends help requests to its
    /// HandlerToViewer service, as the help handler does.
    /// </summary>
    public class HelpAbsLayerViewerTests : IDisposable
    {
        /// <summary>
        /// The unary method descriptor is built by hand, so no generated client is needed. Both
        /// marshallers use protobuf byte serialization. The service and method names must match the
        /// ones the viewer registers, or gRPC answers with Unimplemented.
        /// </summary>
        private static readonly Method<HelpRequest, HelpReply> SendHelpRequest = new Method<HelpRequest, HelpReply>(
            MethodType.Unary, "HandlerToViewer.HandlerToViewerService", "SendHelpRequest",
            Marshallers.Create<HelpRequest>(m => m.ToByteArray(), HelpRequest.Parser.ParseFrom),
            Marshallers.Create<HelpReply>(m => m.ToByteArray(), HelpReply.Parser.ParseFrom));

        /// <summary>
        /// xUnit creates a new instance for each test method, so every test gets its own folder and
        /// files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "viewer-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set by the test and released in Dispose. The null-conditional on the channel covers a
        /// test that failed before creating it.
        /// </summary>
        private Process viewer;
        private Channel channel;

        public HelpAbsLayerViewerTests()
        {
            Directory.CreateDirectory(folder);
        }

        [Fact]
        public void ChmAndCobriliRequestsReachTheirViewers()
        {
            var chm = Path.Combine(folder, "Help.chm");
            File.WriteAllText(chm, "chm");
            var chmOut = Path.Combine(folder, "chm.out");
            var chmViewer = Path.Combine(folder, "chmviewer.sh");
            // The script appends all of its arguments as one line to chmOut. With ">>", every
            // launch leaves a line and earlier ones are kept.
            File.WriteAllText(chmViewer, "#!/bin/sh\necho \"$@\" >> '" + chmOut + "'\n");
            // The script must be executable before the viewer tries to run it, so the chmod is
            // waited for.
            Process.Start("chmod", "+x \"" + chmViewer + "\"").WaitForExit();
            // This journal file is handed to the viewer through the environment, and the Cobrili
            // assertions below read its lines.
            var journal = Path.Combine(folder, "cobrili.log");

            // This port becomes the viewer's first argument and the port the channel connects to.
            var port = FreePort();
            viewer = HelpProgram.Start("HelpAbsLayerViewer.exe", $"{port} {Guid.NewGuid()}", new Dictionary<string, string>
            {
                ["HAL_CHM_VIEWER"] = chmViewer,
                ["COBRILI_STANDIN_JOURNAL"] = journal,
                ["DS_HAL_TRACELOGFILEPATH_VIEWER"] = Path.Combine(folder, "viewer.log"),
            });

            // The channel is created right after the process starts. WithWaitForReady in Send lets
            // the first call wait until the server listens.
            channel = new Channel("127.0.0.1", port, ChannelCredentials.Insecure);
            var invoker = new DefaultCallInvoker(channel);

            var chmReply = Send(invoker, new HelpRequest
            {
                InternalHelpDeskType = "Chm",
                CommandName = "Open",
                Filepath = chm,
                DocId = "topics/start.htm",
                SearchText = "start",
                ShowNavigator = true,
            });
            Assert.True(chmReply.Result);
            // The expected argument joins the file name and DocId with "::/". WaitForText polls
            // because the script runs separately from the reply.
            Assert.Contains("Help.chm::/topics/start.htm", WaitForText(chmOut, "start.htm"));

            var cobriliReply = Send(invoker, new HelpRequest
            {
                InternalHelpDeskType = "Cobrili",
                CommandName = "Open",
                ExternalId = "Topic_42",
                HelpsetId = "SampleHelpset",
                Release = "RLS2024-A",
                Language = "en",
            });
            Assert.True(cobriliReply.Result);
            var opened = WaitForText(journal, "topic=Topic_42");
            // One journal text must carry the helpset, release and language passed in the request,
            // plus a visibility entry.
            Assert.Contains("helpsetid=SampleHelpset Release=RLS2024-A Language=en", opened);
            Assert.Contains("Visible 1", opened);

            // Closing the only document lets the viewer end itself.
            Send(invoker, new HelpRequest { InternalHelpDeskType = "Cobrili", CommandName = "Close" });
            // Only the journal entry is checked, not the reply to Close.
            Assert.Contains("Close", WaitForText(journal, "Close"));
        }

        [Fact]
        public void ChmTopicOpensWithoutSearchText()
        {
            // This test has the same CHM setup but no journal and no SearchText, so the launch
            // must not depend on a search text.
            var chm = Path.Combine(folder, "Help.chm");
            File.WriteAllText(chm, "chm");
            var chmOut = Path.Combine(folder, "chm.out");
            var chmViewer = Path.Combine(folder, "chmviewer.sh");
            File.WriteAllText(chmViewer, "#!/bin/sh\necho \"$@\" >> '" + chmOut + "'\n");
            Process.Start("chmod", "+x \"" + chmViewer + "\"").WaitForExit();

            var port = FreePort();
            viewer = HelpProgram.Start("HelpAbsLayerViewer.exe", $"{port} {Guid.NewGuid()}", new Dictionary<string, string>
            {
                ["HAL_CHM_VIEWER"] = chmViewer,
                ["DS_HAL_TRACELOGFILEPATH_VIEWER"] = Path.Combine(folder, "viewer.log"),
            });
            channel = new Channel("127.0.0.1", port, ChannelCredentials.Insecure);

            // The reply is not checked here, only the script output.
            Send(new DefaultCallInvoker(channel), new HelpRequest
            {
                InternalHelpDeskType = "Chm",
                CommandName = "Open",
                Filepath = chm,
                DocId = "topics/start.htm",
                ShowNavigator = true,
            });

            Assert.Contains("Help.chm::/topics/start.htm", WaitForText(chmOut, "start.htm"));
        }

        private static HelpReply Send(CallInvoker invoker, HelpRequest request)
        {
            // The deadline is 60 seconds from now. If it passes, the blocking call throws an
            // RpcException instead of waiting forever.
            return invoker.BlockingUnaryCall(SendHelpRequest, null,
                new CallOptions(deadline: DateTime.UtcNow.AddSeconds(60)).WithWaitForReady(), request);
        }

        /// <summary>
        /// Polls up to 100 times at 200 ms, about 20 seconds. A missing file reads as empty. It
        /// returns the last content read, whether or not it contains the text, so the caller's
        /// Assert.Contains shows what actually arrived.
        /// </summary>
        private static string WaitForText(string path, string text)
        {
            var content = string.Empty;
            for (var i = 0; i < 100 && !content.Contains(text); i++)
            {
                Thread.Sleep(200);
                content = File.Exists(path) ? File.ReadAllText(path) : string.Empty;
            }

            return content;
        }

        private static int FreePort()
        {
            // Port 0 makes the operating system pick an unused loopback port. It is read back from
            // LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The listener is stopped so that the viewer can bind the port itself.
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            // The channel is shut down first, waiting at most 5000 ms, before the viewer process
            // is stopped.
            channel?.ShutdownAsync().Wait(5000);
            HelpProgram.Stop(viewer, 15000);
        }
    }
}
