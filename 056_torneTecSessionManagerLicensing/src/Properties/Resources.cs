using System.IO;
using System.Reflection;

namespace torneTec.SessionManager.Licensing.Properties
{
    /// <summary>
    /// Resources of the licensing assembly: the schemas of the licence and ticket reports, embedded
    /// from Report/LicenseReport.xsd and Report/Tickets/TicketReport.xsd.
    /// </summary>
    internal static class Resources
    {
        private static string Read(string name)
        {
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(name))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>Schema of the licence report (XSD).</summary>
        internal static string LicenseReport => Read("torneTec.SessionManager.Licensing.Report.LicenseReport.xsd");

        /// <summary>Schema of the ticket report (XSD).</summary>
        internal static string TicketReport => Read("torneTec.SessionManager.Licensing.Report.TicketReport.xsd");
    }
}
