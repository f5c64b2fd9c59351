/*
 * Reference to an artifact checksum holding a destination subtype kind and a target, each settable
 * on its own.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IArtifactChecksumObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        ArtifactChecksumSubtypesEnum Dest { get; set; }

        IArtifactChecksum Target { get; set; }
    }
}
