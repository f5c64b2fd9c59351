/*
 * Declares a timing extension, which is also a package element, that refers to a list of
 * executables.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExecutableTiming: ITimingExtension, GalroDorElement, GalroDorPackage_Element
    {
        IExecutableObjectRefCollection ExecutableRefs { get; }
    }
}
