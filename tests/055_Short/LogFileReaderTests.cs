/*
 * Writes one log in the exchange format, with one session and three messages, and reads it back
 * through the XML reader from the factory. It then exports the log as plain text. The messages
 * carry the severity codes I, W and SevE, and each carries its message code after the '#' of its
 * MID.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.Common.MessageHandler.Logging;
using Xunit;

namespace torneTec.Tests.Part055
{
    /// <summary>
    /// A log file in the exchange format is read back through the reader factory, with each
    /// message's severity, and written again as a plain text log.
    /// </summary>
    public class LogFileReaderTests
    {
        [Fact]
        public void ReadsMessagesWithTheirSeveritiesAndExportsThem()
        {
            var folder = Path.Combine(Path.GetTempPath(), "logs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var file = Path.Combine(folder, "session.xml");
            File.WriteAllText(file,
                "<LogSessions Ver=\"1\"><Sessions>" +
                "<Session SID=\"7\" Prd=\"ControlDesk\" PID=\"4711\" StartTm=\"2026-01-05T10:00:00.0000000Z\" TzOff=\"0\" Tz=\"UTC\" CloseTm=\"2026-01-05T10:05:00.0000000Z\" />" +
                "</Sessions><Messages>" +
                "<Msg SID=\"7\" Sev=\"I\" Tm=\"2026-01-05T10:01:00.0000000Z\" MID=\"10:2#100\" Mod=\"Help\" TID=\"1\">Help set installed.</Msg>" +
                "<Msg SID=\"7\" Sev=\"W\" Tm=\"2026-01-05T10:02:00.0000000Z\" MID=\"10:2#101\" Mod=\"Help\" TID=\"1\">Help set is old.</Msg>" +
                "<Msg SID=\"7\" Sev=\"SevE\" Tm=\"2026-01-05T10:03:00.0000000Z\" MID=\"10:2#102\" Mod=\"Help\" TID=\"2\">Help set broken.</Msg>" +
                "</Messages></LogSessions>");

            using (var reader = LogFileReaderFactory.CreateXmlReader(file))
            {
                var messages = reader.ReadMessages().ToList();

                Assert.Equal("ControlDesk", Assert.Single(reader.Sessions).ProductName);
                // I, W and SevE map to Info, Warning and SevereError, in file order.
                Assert.Equal(new[] { Severity.Info, Severity.Warning, Severity.SevereError }, messages.Select(m => m.Severity).ToArray());
                Assert.Equal(new[] { 100, 101, 102 }, messages.Select(m => m.MessageCode).ToArray());
                Assert.Equal("Help set broken.", messages[2].MessageText);

                var text = Path.Combine(folder, "session.log");
                reader.ExportV3Log(text);
                var lines = File.ReadAllLines(text);
                // The line for code 101 starts with the session's product name and the module,
                // then the severity between tabs. It ends with main and sub module numbers, the
                // text, and the code in hexadecimal: 101 is 0x65.
                Assert.Contains(lines, l => l.StartsWith("ControlDesk Help:\tWarning\t") && l.EndsWith("10,2:Help set is old. (0x65,1)"));
                // SevereError is written as two words in the text log.
                Assert.Contains(lines, l => l.Contains("\tSevere Error\t"));
            }
        }
    }
}
