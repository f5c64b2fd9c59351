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

        private static byte[] ReadBytes(string name)
        {
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(name))
            using (var memory = new MemoryStream())
            {
                if (stream == null)
                {
                    return null;
                }
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }

        /// <summary>
        /// Licence information files (TeldevelCmLif) of the torneTec activation container, for the
        /// universal and the test firm code: signed data of the licence runtime's vendor that is not
        /// among the sources, so nothing is embedded and these are null.
        /// </summary>
        internal static byte[] torneTec_Activation_Container => ReadBytes("torneTec.SessionManager.Licensing.Resources.torneTec_Activation_Container.TeldevelCmLif");

        internal static byte[] torneTec_Activation_Container_TestUfc => ReadBytes("torneTec.SessionManager.Licensing.Resources.torneTec_Activation_Container_TestUfc.TeldevelCmLif");

        /// <summary>Schema of the ticket report (XSD).</summary>
        internal static string TicketReport => Read("torneTec.SessionManager.Licensing.Report.TicketReport.xsd");
    }
}
