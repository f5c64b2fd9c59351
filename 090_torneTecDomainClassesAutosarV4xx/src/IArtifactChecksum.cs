/*
 * Named entry holding a checksum value and a URI, both as plain strings with no format enforced
 * here.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IArtifactChecksum : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        string ChecksumValue { get; set; }

        string Uri { get; set; }
    }
}
