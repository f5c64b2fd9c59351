using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISystemMapping_MappingConstraint of the AUTOSAR model.
    /// </summary>
    public interface ISystemMapping_MappingConstraint : IAutosarObject
    {
    }
}
