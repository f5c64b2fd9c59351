using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This abstract class has the ability to act as a base class for classes that detail out the implementation-specific properties of an Executable.
    /// </summary>
    public interface IExecutableImplementationProps : IExecutableLoggingImplementationProps, IDescribable, IAutosarObject
    {
    }
}
