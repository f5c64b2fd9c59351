/*
 * Declares an activation reason that stores its bit position as a string.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExecutableEntityActivationReason: IImplementationProps
    {
        string BitPosition { get; set; }
    }
}
