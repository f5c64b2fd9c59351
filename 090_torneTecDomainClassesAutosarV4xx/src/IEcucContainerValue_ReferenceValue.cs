using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEcucContainerValue_ReferenceValue of the AUTOSAR model.
    /// </summary>
    public interface IEcucContainerValue_ReferenceValue : IAutosarObject
    {
    }
}
