/*
 * An attribute definition that can sit in an SdgClass attribute collection and points to another
 * SdgClass through the read-only DestSdgRef.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdgReference : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractMultiplicityRestriction, ISdgAttribute, ISdgClass_Attribute
    {
        ISdgClassObjectRef DestSdgRef
        {
            get;
        }

    }
}
