/*
 * Builds a NetworkAccessWriter from a summary writer and a firewall writer that share one logger.
 * The tests check what Write and RemoveFirewallEntries leave behind: the CSV under the given
 * summary folder, and the rules that a new NetFwPolicy2 reports. Each test object points
 * NETFW_RULES_FILE at a rules file in its own temp folder, so every test starts from an empty rule
 * list. Dispose clears that variable and deletes the folder. The variable is process-wide, which
 * is why the class sits in the NetFw collection.
 */
using System;
using System.IO;
using System.Linq;
using NetFwTypeLib;
using NLog;
using torneTec.InstallationTools.NetAccessCollector.Data;
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger;
using torneTec.InstallationTools.NetAccessCollector.NetAccessWriter;
using Xunit;

namespace Tests.Part021
{
    /// <summary>
    /// 021: the writer splits multi-protocol and two-way entries, writes the CSV summary and adds
    /// one firewall rule per split entry (Windows Firewall stand-in stubs/NetFwTypeLib, rules in
    /// the file that NETFW_RULES_FILE names); removal takes the rules and the summary away again.
    /// </summary>
    [Collection("NetFw")]
    public class NetworkAccessWriterTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "h1writer-" + Guid.NewGuid().ToString("N"));
        private readonly NetworkAccessWriter writer;

        public NetworkAccessWriterTests()
        {
            Directory.CreateDirectory(folder);
            // The variable is set before the writer is constructed, so everything the writer does
            // reads and writes this test's rules file.
            Environment.SetEnvironmentVariable("NETFW_RULES_FILE", Path.Combine(folder, "rules.xml"));
            MessageLogger logger = new MessageLogger(LogManager.GetLogger("NetworkAccessWriterTests"));
            writer = new NetworkAccessWriter(new SummaryWriter(logger), new FirewallWriter(logger), logger);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("NETFW_RULES_FILE", null);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The entry is one TCP+UDP entry on a port list with a range, bidirectional by default.
        /// The direction parameter lets a test narrow it to a single direction or make it
        /// Undefined.
        /// </summary>
        internal static ExecutableNetworkAccessEntry Server(string executable, Direction direction = Direction.Bidirectional) => new ExecutableNetworkAccessEntry
        {
            Executable = executable,
            NetworkAccessEntries =
            {
                new NetworkAccessEntry { Executable = executable, Port = "8000-8010,443", Protocol = Protocol.TcpUdp, Direction = direction, Scope = Scope.Localhost, Description = "Server" },
            },
        };

        [Fact]
        public void WriteCreatesSummaryAndRulesOnceAndRemoveTakesThemAway()
        {
            string summary = Path.Combine(folder, "summary");
            // The same input is written twice so the test can show that the second write adds
            // neither rules nor CSV lines.
            Assert.True(writer.Write(summary, new[] { Server("/opt/set/bin/Server.exe") }, true, "MySet", "1.0", "0"));
            Assert.True(writer.Write(summary, new[] { Server("/opt/set/bin/Server.exe") }, true, "MySet", "1.0", "0"));

            // The CSV is named after the set and version as MySet_1.0. With a last argument of "0"
            // no suffix is added, while "2" in the next test gives MySet_1.0_2.
            string csv = Path.Combine(summary, "MySet_1.0.csv");
            Assert.Equal(5, File.ReadAllLines(csv).Length);
            INetFwRule[] rules = new NetFwPolicy2().Rules.Cast<INetFwRule>().ToArray();
            // A Bidirectional TcpUdp entry splits into 2 protocols × 2 directions = 4 rules. After
            // the repeated write the count is still 4, not 8.
            Assert.Equal(4, rules.Length);
            Assert.All(rules, rule => Assert.Equal("MySet 1.0 - Server.exe", rule.Name));
            Assert.Equal(2, rules.Count(rule => rule.Direction == NET_FW_RULE_DIRECTION_.NET_FW_RULE_DIR_IN));
            Assert.Equal(2, rules.Count(rule => rule.Protocol == (int)NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_UDP));
            // The port string reaches every rule unchanged, with the range and the list together.
            Assert.All(rules, rule => Assert.Equal("8000-8010,443", rule.LocalPorts));

            // Removal with the same set, version and last argument deletes every rule and the CSV
            // file.
            Assert.True(writer.RemoveFirewallEntries(summary, "MySet", "1.0", "0", false));
            Assert.Equal(0, new NetFwPolicy2().Rules.Count);
            Assert.False(File.Exists(csv));
        }

        [Fact]
        public void RulesOfEntriesNoLongerDeclaredAreReplacedAndUndefinedEntriesSkipped()
        {
            string summary = Path.Combine(folder, "summary");
            Assert.True(writer.Write(summary, new[] { Server("/opt/set/bin/Old.exe", Direction.Inbound) }, true, "MySet", "1.0", "2"));
            // The second write drops Old.exe, whose rules are removed because it is no longer
            // listed. New.exe is outbound only, so it gets two rules (TCP and UDP), and Odd.exe
            // with Direction.Undefined gets none.
            Assert.True(writer.Write(summary, new[] { Server("/opt/set/bin/New.exe", Direction.Outbound), Server("/opt/set/bin/Odd.exe", Direction.Undefined) }, true, "MySet", "1.0", "2"));

            INetFwRule[] rules = new NetFwPolicy2().Rules.Cast<INetFwRule>().ToArray();
            // Exactly the two New.exe rules remain, so nothing was written for Odd.exe and nothing
            // is left for Old.exe.
            Assert.Equal(new[] { "MySet 1.0 2 - New.exe", "MySet 1.0 2 - New.exe" }, rules.Select(rule => rule.Name));
            Assert.True(File.Exists(Path.Combine(summary, "MySet_1.0_2.csv")));
        }

        [Fact]
        public void FailedRemovalOfOutdatedRulesKeepsThemInTheSummary()
        {
            string summary = Path.Combine(folder, "summary");
            Assert.True(writer.Write(summary, new[] { Server("/opt/set/bin/Old.exe", Direction.Inbound) }, true, "MySet", "1.0", "0"));
            // Replacing the rules file with non-XML text makes the rule store unreadable, so
            // removing Old.exe's rule fails.
            File.WriteAllText(Path.Combine(folder, "rules.xml"), "unreadable");

            // Write returns false, and the summary still lists Old.exe, because its rule could not
            // be removed.
            Assert.False(writer.Write(summary, new[] { Server("/opt/set/bin/New.exe", Direction.Inbound) }, true, "MySet", "1.0", "0"));
            Assert.Contains(File.ReadAllLines(Path.Combine(summary, "MySet_1.0.csv")), line => line.Contains("Old.exe"));
        }
    }
}
