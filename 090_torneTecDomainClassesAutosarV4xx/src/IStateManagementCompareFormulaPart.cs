using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IStateManagementCompareFormulaPart of the AUTOSAR model.
    /// </summary>
    public interface IStateManagementCompareFormulaPart : IAutosarObject
    {
    }
}
