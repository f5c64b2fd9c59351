/*
 * Declares logging implementation props that hold a time base resource as a string.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExecutableLoggingImplementationProps: IDescribable
    {
        string UsesTimeBaseResource { get; set; }
    }
}
