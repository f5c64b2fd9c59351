using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucModuleDef_Container of the AUTOSAR model.
    /// </summary>
    public interface IEcucModuleDef_Container : IAutosarObject, IAutosarReferrableObject
    {
    }
}
