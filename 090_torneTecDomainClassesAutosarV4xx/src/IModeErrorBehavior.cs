/*
 * Declares how mode errors are handled: a default mode reference plus an optional reaction policy
 * whose presence is tracked by HasErrorReactionPolicy.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeErrorBehavior : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {

        IModeDeclarationObjectRef DefaultModeRef{ get;}

        ModeErrorReactionPolicyEnum ErrorReactionPolicy { get; set; }
        bool HasErrorReactionPolicy { get; set; }


    }
}
