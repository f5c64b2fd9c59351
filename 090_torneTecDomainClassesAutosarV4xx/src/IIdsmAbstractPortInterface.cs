using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IIdsmAbstractPortInterface of the AUTOSAR model.
    /// </summary>
    public interface IIdsmAbstractPortInterface : GalroDorPackage_Element
    {
    }
}
