/*
 * Holds an IPv6 address as a plain string Value; the type does not constrain its format.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IIp6AddressStringObject : IAutosarObject
    {
        string Value {get;set;}
    }
}
