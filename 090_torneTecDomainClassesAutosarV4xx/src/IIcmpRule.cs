/*
 * ICMP matching rule with checksum verification, code and type, all held as strings with no
 * numeric typing at this level.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IIcmpRule : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
    {
        string ChecksumVerification { get; set; }
        string Code { get; set; }
        string Type { get; set; }
    }
}
