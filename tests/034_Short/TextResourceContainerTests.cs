/*
 * Writes a message resource file with one module, Help (main 10, sub 2), to a temp path and loads
 * it into a container from TextResourceContainerFactory. Texts and the help file are then looked
 * up by main module, sub-module and message id for en-US.
 */
using System;
using System.Globalization;
using System.IO;
using torneTec.Common.MessageResourceHandler;
using Xunit;

namespace torneTec.Tests.Part034
{
    /// <summary>
    /// A text resource container made by the factory finds message texts by module and message id.
    /// </summary>
    public class TextResourceContainerTests
    {
        [Fact]
        public void FindsMessageTextByKeyAndReportsMissingOnes()
        {
            var file = Path.Combine(Path.GetTempPath(), "messages-" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file,
                "<MessageResource><ResourceInfo Language=\"en-US\" />" +
                "<MessageModule ModuleName=\"Help\" MainModuleNumber=\"10\" SubModuleNumber=\"2\" Version=\"1.0.0.0\" Helpfile=\"help.chm\">" +
                "<Message ID=\"100\"><MessageBlock><MessageText>Help set installed.</MessageText></MessageBlock></Message>" +
                "<Message ID=\"101\"><MessageBlock><MessageText>Help set {0} removed.</MessageText></MessageBlock></Message>" +
                "</MessageModule></MessageResource>");
            var english = new CultureInfo("en-US");
            ITextResourceContainer container = TextResourceContainerFactory.Create();

            // Count counts loaded resources, so one file gives 1, however many messages it holds.
            container.AddResource(new FileInfo(file));

            Assert.Equal(1, container.Count);
            // Placeholders such as {0} come back unformatted.
            Assert.Equal("Help set {0} removed.", container.GetMessageText(10, 2, 101, english));
            // The help file is looked up by module alone, without a message id.
            Assert.Equal("help.chm", container.GetHelpFile(10, 2, english));
            // An unknown id in a known module gives an error text instead of an exception.
            Assert.StartsWith("Reading message failed. No message with Id 999", container.GetMessageText(10, 2, 999, english));
            // A module number with no loaded module gives a different fixed text, again without
            // throwing.
            Assert.Equal("Resource not available", container.GetMessageText(11, 2, 100, english));
        }
    }
}
