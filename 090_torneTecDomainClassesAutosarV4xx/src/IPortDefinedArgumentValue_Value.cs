using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPortDefinedArgumentValue_Value of the AUTOSAR model.
    /// </summary>
    public interface IPortDefinedArgumentValue_Value : IAutosarObject
    {
    }
}
