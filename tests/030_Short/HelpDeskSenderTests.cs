using System;
using System.ComponentModel;
using torneTec.Common.Help;
using Xunit;

namespace torneTec.Tests.Part030
{
    /// <summary>
    /// HelpDeskFactory hands out the sender, which turns each help call into a dshelpdesk URI and
    /// hands that to the shell. No handler for the scheme is registered on these machines, so the
    /// sender reports the URI it could not open.
    /// </summary>
    public class HelpDeskSenderTests
    {
        [Fact]
        public void OpenSendsTheHelpRequestAsDshelpdeskUri()
        {
            IHelpDesk helpDesk = HelpDeskFactory.CreateHelpDeskAccess("ControlDesk", 7, 2, "localhost", "user");

            var error = Assert.Throws<Win32Exception>(() => helpDesk.Open("Simulation", "Topic 1", false));

            Assert.Contains(
                "'dshelpdesk://user@localhost/Open?Caller=ControlDesk&ProductVersionMajor=7&ProductVersionMinor=2" +
                "&Domain=Simulation&Context=Topic%201&ShowNavigator=False'",
                error.Message);
        }

        [Fact]
        public void InvalidProductDataIsRejected()
        {
            Assert.Throws<ArgumentException>(() => HelpDeskFactory.CreateHelpDeskAccess(" ", 1, 0, "localhost", "user"));
            Assert.Throws<ArgumentOutOfRangeException>(() => HelpDeskFactory.CreateHelpDeskAccess("ControlDesk", 0, 0, "localhost", "user"));
            Assert.Throws<ArgumentOutOfRangeException>(() => HelpDeskFactory.CreateHelpDeskAccess("ControlDesk", 1, uint.MaxValue, "localhost", "user"));
        }
    }
}
