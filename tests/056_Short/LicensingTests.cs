/*
 * Exercises licensing against a runtime that lists no containers and refuses to create one. It
 * also covers the mapping between container type names and their numeric IDs, a licence report
 * written and read back, and the message and XML forms of a failed call result. The data folder
 * variable is set once to a fresh temporary folder, unless it is already set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.Report;
using Xunit;

namespace Tests.Licensing
{
    /// <summary>
    /// Licensing (056) against the refusing licence runtime stand-in: no container, no licence, and
    /// the licence and ticket reports the installation manager exports and reads back.
    /// </summary>
    [Collection("torneTec.SessionManager data folder")]
    public class LicensingTests
    {
        static LicensingTests()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("TORNETEC_IM_DATA_DIRECTORY")))
            {
                Environment.SetEnvironmentVariable("TORNETEC_IM_DATA_DIRECTORY", Path.Combine(Path.GetTempPath(), "h4_056_" + Guid.NewGuid().ToString("N")));
            }
        }

        [Fact]
        public void TheRefusingRuntimeListsNoContainerAndCreatesNone()
        {
            // Local, activation and LAN queries all come back empty rather than failing.
            Assert.Empty(CmContainer.GetLocalDongles());
            Assert.Empty(CmContainer.GetLocalActContainers());
            Assert.Empty(CmContainer.GetLanDongles("127.0.0.1"));

            // Creation is refused with an InvalidOperationException whose message names the
            // requested container type.
            var error = Assert.Throws<InvalidOperationException>(() => CmContainer.CreateCmActContainer(CmContainer.GetCmActId("torneTec Borrow Container"), null, true));
            Assert.Contains("torneTec Borrow Container", error.Message);
        }

        [Theory]
        [InlineData("CmDongle", "1000", true, false)]
        [InlineData("torneTec Activation Container", "2100", true, true)]
        [InlineData("torneTec Borrow Container (Embedded)", "2107", true, true)]
        [InlineData("torneTec Archive Container", "2101", true, false)]
        [InlineData("unknown", "", false, false)]
        public void ContainerTypeNamesMapToCmActIds(string typeName, string cmActId, bool roundTrip, bool creatable)
        {
            Assert.Equal(cmActId, CmContainer.GetCmActId(typeName));
            // Every known name in the rows maps back to itself. The unknown name gets the empty
            // string, which does not map back to it.
            Assert.Equal(roundTrip, CmContainer.GetContainerTypeName(cmActId) == typeName);
            // Only the activation and embedded borrow containers are creatable among these rows.
            Assert.Equal(creatable, CmContainer.IsCreatableCmActContainer(cmActId));
        }

        [Fact]
        public void AnExportedLicenceReportIsReadBackAsAValidReport()
        {
            string file = Path.Combine(Path.GetTempPath(), "h4_056_" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                // An empty entry list still gives a report that the reader accepts, with no
                // tickets in it.
                ReportAccess.GenerateLicenseReport(new List<CmLicenseEntry>(), file);

                Assert.True(ReportAccess.GetTicketsFromReport(file, out List<string> tickets, out string errorInfo));
                Assert.Empty(tickets);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AFileOfNeitherReportSchemaIsRejected()
        {
            string file = Path.Combine(Path.GetTempPath(), "h4_056_" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                File.WriteAllText(file, "<Something SchemaVersion=\"1.1\"/>");
                // A root element of neither report schema makes the reader return false, and the
                // ticket list comes back empty, not null.
                Assert.False(ReportAccess.GetTicketsFromReport(file, out List<string> tickets, out string errorInfo));
                Assert.Empty(tickets);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AFailedCallResultNamesItsTypeMessageAndCause()
        {
            var result = new CallResult(CallResultType.ClientError, "Client failed.", new InvalidOperationException("refused"));
            // Without details, the string is the intro, the result type, the message and the
            // cause's message, each separated by one space. With details, the exception's full
            // text, starting with its type name, is included.
            Assert.Equal("Intro. Result type: ClientError. Client failed. refused", CallResult.GenerateMessageString(result, "Intro.", false));
            Assert.Contains("System.InvalidOperationException: refused", CallResult.GenerateMessageString(result, "Intro.", true));
            Assert.Contains("<Type>ClientError</Type>", CallResult.ToXmlString(result));
        }
    }
}
