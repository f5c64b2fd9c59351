/*
 * The test waits for the handler to publish its port in a shared file, connects a gRPC channel to
 * it and orders synchronous install jobs. It then checks each reply, the storage folder and the
 * handler's log. The handler and the channel are fields so Dispose can end them even after a
 * failed assertion.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Grpc.Core;
using torneTec.Common.Help.HelpInstallerHandler.Grpc;
using torneTec.Tests.Part073;
using Xunit;

namespace torneTec.Tests.Part075
{
    /// <summary>
    /// Starts the help installer handler (HelpInstallerHandler.exe -q -l LOGFILE) and orders help
    /// set installations over its gRPC service, as the help installer does.
    /// </summary>
    public class HelpInstallerHandlerTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "handler-" + Guid.NewGuid().ToString("N"));
        private Process handler;
        private Channel channel;

        public HelpInstallerHandlerTests()
        {
            Directory.CreateDirectory(folder);
        }

        [Fact]
        public void ImportsOrderedHelpSetsThroughTheBuilderOnceTheMasterHelpSetIsThere()
        {
            var storage = Path.Combine(folder, "storage");
            var log = Path.Combine(folder, "handler.log");

            // The shared folder of the help programs (ProgramData on Windows) holds the port file.
            var portFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "torneTec", "38033EBA-3AB8-4483-B347-FFAF55D0B520", "torneTecHelp.HelpInstaller.port");
            Directory.CreateDirectory(Path.GetDirectoryName(portFile));
            // Jobs left in the shared job file by an earlier run would be taken up first.
            File.Delete(Path.Combine(Path.GetDirectoryName(portFile), "HelpInstallerJobs.xml"));
            // One second early, so a port file written right after the start still passes the
            // write-time check, while a port file left by an earlier run does not.
            var started = DateTime.Now.AddSeconds(-1);
            handler = HelpProgram.Start("HelpInstallerHandler.exe", $"-q -l \"{log}\"",
                new Dictionary<string, string> { ["COBRILI_HELPSET_STORAGE"] = storage });

            var port = 0;
            // Polls at most 150 times at 200 ms, about 30 seconds, and stops once a port is read.
            for (var i = 0; i < 150 && port == 0; i++)
            {
                Thread.Sleep(200);
                if (File.Exists(portFile) && File.GetLastWriteTime(portFile) >= started)
                {
                    // A file read while still being written may not parse; port then stays 0 and
                    // the loop tries again.
                    int.TryParse(File.ReadAllText(portFile).Trim(), out port);
                }
            }

            Assert.NotEqual(0, port);
            channel = new Channel("127.0.0.1", port, ChannelCredentials.Insecure);
            var client = new HelpInstallerHandlerService.HelpInstallerHandlerServiceClient(channel);

            // A help set needs the master help set: without it the job fails.
            Assert.Equal("ProcessingFailed", Install(client, "SampleHelp.cobz").State);

            Assert.Equal("ProcessingSucceeded", Install(client, "torneTecHelp.cobmz").State);
            // The same help set as the failed job, now ordered after the master help set is
            // installed.
            var reply = Install(client, "SampleHelp.cobz");

            Assert.True(reply.Accepted);
            Assert.Equal("ProcessingSucceeded", reply.State);
            Assert.True(File.Exists(Path.Combine(storage, "Master", "torneTecHelp.cobmz")));
            Assert.Equal("SampleHelp.cobz", File.ReadAllText(Path.Combine(storage, "SampleHelp.cobz")));
            Assert.Contains("success on SampleHelp.cobz", File.ReadAllText(log));
        }

        /// <summary>
        /// Each help set holds its own file name as content, which the storage check reads back.
        /// WaitForReady with the 60-second deadline lets the call wait for the channel to connect.
        /// </summary>
        private JobReply Install(HelpInstallerHandlerService.HelpInstallerHandlerServiceClient client, string fileName)
        {
            var helpSet = Path.Combine(folder, fileName);
            File.WriteAllText(helpSet, fileName);
            var request = new JobRequest();
            request.Arguments.AddRange(new[] { "--action", "Install", "--mode", "Sync", "--helpsetpath", helpSet });
            return client.OrderJob(request, new CallOptions(deadline: DateTime.UtcNow.AddSeconds(60)).WithWaitForReady());
        }

        public void Dispose()
        {
            // channel is null when no port was found. A wait of 0 in Stop goes straight to ending
            // the handler unless it has already exited.
            channel?.ShutdownAsync().Wait(5000);
            HelpProgram.Stop(handler, 0);
        }
    }
}
