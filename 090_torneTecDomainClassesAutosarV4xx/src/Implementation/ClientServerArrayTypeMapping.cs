using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class ClientServerArrayTypeMapping : AutosarObject, IClientServerArrayTypeMapping
    {
    }
}
