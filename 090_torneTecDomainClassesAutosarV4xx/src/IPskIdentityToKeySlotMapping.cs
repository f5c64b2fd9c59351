using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPskIdentityToKeySlotMapping of the AUTOSAR model.
    /// </summary>
    public interface IPskIdentityToKeySlotMapping : IXmlFormat, IAutosarObjectBase, IIdentifiable, IReferrable
    {
    }
}
