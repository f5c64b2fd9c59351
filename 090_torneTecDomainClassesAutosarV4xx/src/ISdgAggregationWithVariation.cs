/*
 * An attribute definition that can sit in an SdgClass attribute collection. It points to another
 * SdgClass through the read-only SubSdgRef and inherits multiplicity and variation restrictions.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ISdgAggregationWithVariation : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractMultiplicityRestriction, ISdgElementWithGid, IAbstractVariationRestriction, ISdgAttribute, ISdgClass_Attribute
    {
        ISdgClassObjectRef SubSdgRef
        {
            get;
        }

    }
}
