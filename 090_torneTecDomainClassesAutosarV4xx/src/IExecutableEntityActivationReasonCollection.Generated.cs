/*
 * Declares a collection of activation reasons keyed by short name. The optional shortName of
 * AddNew defaults to null when omitted.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExecutableEntityActivationReasonCollection: IAutosarObjectCollection<IExecutableEntityActivationReason>
    {
        new IExecutableEntityActivationReason this[string shortName] { get; set; }

        IExecutableEntityActivationReason AddNew(string shortName = null);
    }
}
