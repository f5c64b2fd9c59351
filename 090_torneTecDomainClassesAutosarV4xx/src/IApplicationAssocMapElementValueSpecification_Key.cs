using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApplicationAssocMapElementValueSpecification_Key of the AUTOSAR model.
    /// </summary>
    public interface IApplicationAssocMapElementValueSpecification_Key : IAutosarObject
    {
    }
}
