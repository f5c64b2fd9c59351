using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IExecutableImplementationProps of the AUTOSAR model.
    /// </summary>
    public interface IExecutableImplementationProps : IExecutableLoggingImplementationProps, IDescribable, IAutosarObject
    {
    }
}
