using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IRecordValueSpecification_Field of the AUTOSAR model.
    /// </summary>
    public interface IRecordValueSpecification_Field : IAutosarObject
    {
    }
}
