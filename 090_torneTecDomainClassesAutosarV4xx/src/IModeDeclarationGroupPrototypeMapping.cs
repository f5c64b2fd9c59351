/*
 * Declares a pairing of a first and a second mode group prototype together with the mode
 * declaration mapping set that relates their modes; all three references are get-only.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeDeclarationGroupPrototypeMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {

        IModeDeclarationGroupPrototypeObjectRef FirstModeGroupRef{ get;}

        IModeDeclarationMappingSetObjectRef ModeDeclarationMappingSetRef{ get;}

        IModeDeclarationGroupPrototypeObjectRef SecondModeGroupRef{ get;}

    }
}
