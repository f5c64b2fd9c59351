using System;
using System.IO;
using System.Linq;
using NetFwTypeLib;
using NLog;
using torneTec.InstallationTools.NetAccessCollector.Data;
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger;
using torneTec.InstallationTools.NetAccessCollector.NetAccessWriter;
using Xunit;
using Program = torneTec.InstallationTools.NetAccessCollector.Console.Program;

namespace Tests.Part114
{
    /// <summary>
    /// 114: the install and remove verbs, run through the console's Main. Here every entry file
    /// fails the signature check (the trusted key is built in), so install reports each file and
    /// leaves it out; remove works on the summary and rules that the writer made.
    /// </summary>
    [Collection("NetFw")]
    public class NetAccessCollectorConsoleTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "h1console-" + Guid.NewGuid().ToString("N"));
        private readonly string rules;

        public NetAccessCollectorConsoleTests()
        {
            Directory.CreateDirectory(folder);
            rules = Path.Combine(folder, "rules.xml");
            Environment.SetEnvironmentVariable("NETFW_RULES_FILE", rules);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("NETFW_RULES_FILE", null);
            Directory.Delete(folder, true);
        }

        private int Run(params string[] arguments) => Program.Main(arguments.Concat(new[] { "-l", Path.Combine(folder, "log") }).ToArray());

        [Fact]
        public void InstallReportsAndLeavesOutFilesThatFailTheChecks()
        {
            string installation = Path.Combine(folder, "installation");
            Directory.CreateDirectory(Path.Combine(installation, "bin"));
            File.WriteAllText(Path.Combine(installation, "bin", "Server.enai"), "<ExecutableNetworkAccessInformation enaiSchema=\"2.0\"><Dependencies><Dependency>Server.nai</Dependency></Dependencies></ExecutableNetworkAccessInformation>");
            File.WriteAllText(Path.Combine(installation, "bin", "Server.nai"), "<NetworkAccessInformation naiSchema=\"3.0\" />");
            File.WriteAllText(Path.Combine(installation, "Client.enai"), "<ExecutableNetworkAccessInformation><Dependencies /></ExecutableNetworkAccessInformation>");
            File.WriteAllText(Path.Combine(installation, "Bad.enai"), "<ExecutableNetworkAccessInformation enaiSchema=\"9.0\" />");
            string summary = Path.Combine(folder, "summary");

            Assert.Equal(1, Run("install", "-f", installation, "-r", "-c", "-s", summary, "-n", "MySet", "-v", "1.0"));
            Assert.False(Directory.Exists(summary));
            Assert.False(File.Exists(rules));
            string log = File.ReadAllText(Directory.GetFiles(Path.Combine(folder, "log")).Single());
            Assert.Contains("Bad.enai. The schema version 9.0 is not supported", log);
            Assert.Contains("Server.enai. Signature validation failed", log);
        }

        [Fact]
        public void RemoveTakesAwayRulesAndKeepsTheSummaryOnlyWhenAsked()
        {
            string summary = Path.Combine(folder, "summary");
            MessageLogger logger = new MessageLogger(LogManager.GetLogger("NetAccessCollectorConsoleTests"));
            NetworkAccessWriter writer = new NetworkAccessWriter(new SummaryWriter(logger), new FirewallWriter(logger), logger);
            ExecutableNetworkAccessEntry server = new ExecutableNetworkAccessEntry
            {
                Executable = "/opt/set/Server.exe",
                NetworkAccessEntries = { new NetworkAccessEntry { Executable = "/opt/set/Server.exe", Port = "443", Protocol = Protocol.Tcp, Direction = Direction.Inbound, Scope = Scope.Localhost } },
            };
            Assert.True(writer.Write(summary, new[] { server }, true, "MySet", "1.0", "3"));
            Assert.Equal(1, new NetFwPolicy2().Rules.Count);

            Assert.Equal(0, Run("remove", "-s", summary, "-n", "MySet", "-v", "1.0", "-i", "3", "-k"));
            Assert.Equal(0, new NetFwPolicy2().Rules.Count);
            Assert.True(File.Exists(Path.Combine(summary, "MySet_1.0_3.csv")));
            Assert.Equal(0, Run("remove", "-s", summary, "-n", "MySet", "-v", "1.0", "-i", "3"));
            Assert.False(File.Exists(Path.Combine(summary, "MySet_1.0_3.csv")));
        }

        [Fact]
        public void MissingRequiredOptionFailsAndHelpSucceeds()
        {
            Assert.Equal(1, Program.Main(new[] { "install", "-f", folder }));
            Assert.Equal(1, Program.Main(new[] { "remove", "-s", " ", "-n", "MySet", "-v", "1.0" }));
            Assert.Equal(0, Program.Main(new[] { "--help" }));
        }
    }
}
