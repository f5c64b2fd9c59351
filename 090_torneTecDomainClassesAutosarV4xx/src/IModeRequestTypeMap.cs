/*
 * Declares a mapping from a mode declaration group to an implementation data type, held as two
 * get-only references.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeRequestTypeMap : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {

        IAbstractImplementationDataTypeObjectRef ImplementationDataTypeRef{ get;}

        IModeDeclarationGroupObjectRef ModeGroupRef{ get;}

    }
}
