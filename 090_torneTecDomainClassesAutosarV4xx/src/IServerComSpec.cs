#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// This element holds those parameters which are relevant for the server of a client/server interface in order to configure the communication of the server. Only one ServerComSpec is allowed for each outgoing server call point of a port.
    /// </summary>
    /// <remarks>AUTOSAR 4.0.3, SWS_ClientServerInterface_00372</remarks>
    public interface IServerComSpec :
        IPPortComSpec,
        IAbstractProvidedPortPrototype_ProvidedComSpec,
        IPortPrototypeBlueprint_ProvidedComSpec
    {
        #region Properties

        IFieldObjectRef GetterRef
        {
            // Getter-only, like the other Ref properties here. The reference is edited in place
            // rather than replaced.
            get;
        }

        IClientServerOperationObjectRef OperationRef
        {
            // Points at the client/server operation this com spec configures. It is read-only, so
            // it is changed through the reference object.
            get;
        }

        string QueueLength
        {
            // Typed as string, so no numeric range is enforced by this interface. A negative or
            // non-numeric length is not rejected here.
            get;
            set;
        }

        IFieldObjectRef SetterRef
        {
            get;
        }

        IServerComSpec_TransformationComSpecPropssCollection TransformationComSpecPropss
        {
            // Getter-only collection. Entries are added through its AddNew methods, not by
            // assigning a new collection.
            get;
        }
        #endregion
    }
}
