/*
 * Checks that a module's message wrapper writes both a built message and a message given by its
 * parts as lines of the message log. TORNETEC_MESSAGE_LOG points at a fresh temporary file for the
 * test and is restored afterwards.
 */
using System;
using System.IO;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.MessageWrapper;
using Xunit;

namespace torneTec.Tests.Part048
{
    /// <summary>
    /// The message wrapper of a module writes product messages through the message handler to the
    /// message log.
    /// </summary>
    public class MessageWrapperTests
    {
        [Fact]
        public void WritesMessagesOfItsModuleToTheLog()
        {
            var log = Path.Combine(Path.GetTempPath(), "messages-" + Guid.NewGuid().ToString("N") + ".log");
            var previous = Environment.GetEnvironmentVariable("TORNETEC_MESSAGE_LOG");
            Environment.SetEnvironmentVariable("TORNETEC_MESSAGE_LOG", log);
            try
            {
                var wrapper = new torneTec.Common.MessageHandler.MessageWrapper.MessageWrapper(10, 2, "Help");
                var message = new BaseMessage(Severity.Warning)
                {
                    MainModuleNumber = 10, SubModuleNumber = 2, ModuleName = "Help", MessageCode = 100,
                    DialogFormat = DialogFormat.LogWindow,
                };
                message.AddParameter("SampleHelp.cobz");

                wrapper.SubmitAndForget(message);
                // -1 and an empty module name stand for the wrapper's own module.
                wrapper.Submit(101, (int)Severity.Error, (int)DialogFormat.LogWindow, null, -1, -1, "");

                var lines = File.ReadAllLines(log);
                Assert.Equal(2, lines.Length);
                // Each line ends with the module name, then main and sub module number and code in
                // brackets, then the severity. The parameter follows after a colon, so the second
                // message, which has no parameters, ends at the severity name.
                Assert.EndsWith("Help (10/2/100) Warning: SampleHelp.cobz", lines[0]);
                Assert.EndsWith("Help (10/2/101) " + Severity.Error, lines[1]);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TORNETEC_MESSAGE_LOG", previous);
            }
        }
    }
}
