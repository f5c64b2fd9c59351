using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>Cipher suite specific properties.</para>
    /// </summary>
    public interface ITlsCryptoCipherSuiteProps : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        /// <summary>
        /// Gets or sets the content of the TcpIpTlsUseSecurityExtensionForceEncryptThenMac XML element, using a string value.
        /// </summary>
        string TcpIpTlsUseSecurityExtensionForceEncryptThenMac
        {
            // Typed as a string rather than bool, so any boolean text is passed through without
            // conversion.
            get;
            set;
        }
    }
}
