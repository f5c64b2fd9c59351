using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Describes primitive special data attributes without variation. This class accepts a special data \"sd\" attribute.
    /// </summary>
    public interface ISdgPrimitiveAttribute : ISdgElementWithGid, ISdgAttribute, IIdentifiable, IMultilanguageReferrable, IAbstractMultiplicityRestriction, IReferrable, IAbstractValueRestriction, IAutosarReferrableObject, IAutosarObject, ISdgClass_Attribute
    {
    }
}
