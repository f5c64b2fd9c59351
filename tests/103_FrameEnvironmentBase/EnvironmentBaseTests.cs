/*
 * Tests SystemTraceWriter, the default trace writer of EnvironmentBase: which levels it lets
 * through, and the text it writes to a trace file when caller context is on.
 */
using System.IO;
using torneTec.Common.Windows.Frame.Environment;
using Xunit;

namespace torneTec.Tests.FrameEnvironmentBase
{
    public class EnvironmentBaseTests
    {
        [Fact]
        public void DefaultTraceWriterWritesWarningsWithCallerToTheTraceFileAndDropsInfo()
        {
            string file = Path.Combine(Path.GetTempPath(), "h7_frame_trace_" + System.Guid.NewGuid().ToString("N") + ".log");
            var environment = new EnvironmentBase();
            var writer = Assert.IsType<SystemTraceWriter>(environment.TraceWriter);
            try
            {
                writer.SetTraceFile(file, false);
                // Appends the caller context after the message in brackets, as name, file:line.
                writer.TraceCallerContext = true;

                // Info is below the default level, so this message must not reach the file.
                writer.TraceMessage(TraceLevel.Info, "info is below the default level", null);
                writer.TraceMessage(TraceLevel.Warning, "plug-in folder missing", new CallerContext("Load", "Loader.cs", 42));
                writer.TraceMessage(TraceLevel.Error, string.Empty, null);
            }
            finally
            {
                // Disposing in finally releases the file before it is read back and deleted, even
                // if a trace call throws.
                writer.Dispose();
            }

            string text = File.ReadAllText(file);
            File.Delete(file);
            Assert.Contains("[Frame] plug-in folder missing [Load, Loader.cs:42]", text);
            Assert.DoesNotContain("info is below", text);
        }

        [Fact]
        public void TraceLevelErrorDropsWarningsAndOffDropsEverything()
        {
            var writer = new SystemTraceWriter { TraceLevel = TraceLevel.Error };
            // Levels below the set one are disabled, and Off disables even Error.
            Assert.False(writer.IsEnabled(TraceLevel.Warning));
            Assert.True(writer.IsEnabled(TraceLevel.Error));

            writer.TraceLevel = TraceLevel.Off;
            Assert.False(writer.IsEnabled(TraceLevel.Error));
        }
    }
}
