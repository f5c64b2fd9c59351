using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApplicationAssocMapElementValueSpecification_Value of the AUTOSAR model.
    /// </summary>
    public interface IApplicationAssocMapElementValueSpecification_Value : IAutosarObject
    {
    }
}
