using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Describes primitive attributes of a special data group.
    /// </summary>
    public interface ISdgAbstractPrimitiveAttribute : ISdgElementWithGid, ISdgAttribute, IIdentifiable, IMultilanguageReferrable, IAbstractMultiplicityRestriction, IReferrable, IAbstractValueRestriction, IAutosarReferrableObject, IAutosarObject
    {
    }
}
