/*
 * Declares an identifiable mapping between two client-server operation references, both exposed
 * get-only so callers edit the owned reference objects rather than replace them.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IMethodMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable
    {

        IClientServerOperationObjectRef ClientServerOperationRef{ get;}

        IClientServerOperationObjectRef MethodRef{ get;}

    }
}
