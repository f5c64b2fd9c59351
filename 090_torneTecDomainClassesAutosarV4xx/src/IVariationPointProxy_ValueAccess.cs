using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IVariationPointProxy_ValueAccess of the AUTOSAR model.
    /// </summary>
    public interface IVariationPointProxy_ValueAccess : IAutosarObject
    {
    }
}
