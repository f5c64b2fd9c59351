#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// This meta-class provides the connection between the ApplicationSwComponentType and the ServiceInterface or PortInterface it has to use to accomplish a special task (class SW-C requirements). ServiceDependencies state that the SW-C prepares some communication path to access a service that is instantiated on the platform. The client-server communication relationship between SW-C client and (platform) service is materialized implicitly by the ServiceDependency. As such, from design perspective it is not necessary to model client-specific PortPrototypes and/or PortInterfaces, because it is known that this client will eventually be connectable to the service.  From a RTE-generator point of view the element stays incomplete (as there is no actual connector to the service) and as such can neither be checked for consistency with the rest of the SystemDesign, nor be used for generating RTE artifacts for this service.  An instance of ServiceDependency becomes fully defined with the help of ComponentPrototype, PortPrototype and ApplicationEndPoint when instantiated in the context of a CompositionSwComponentType that aggregates the ApplicationSwComponentType seen before.  This is an instance view that helps understand how the rest of the meta-model works together with respect to the ServiceDependency.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_AdaptivePlatformServiceInstanceDeployment_00257</remarks>
    public interface IServiceDependency :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        #region Properties

        IRoleBasedDataTypeAssignmentCollection AssignedDataTypes
        {
            // Read-only collection of data type assignments. It is filled through the collection's
            // own methods.
            get;
        }

        ServiceDiagnosticRelevanceEnum DiagnosticRelevance
        {
            // An enum cannot express "absent", so HasDiagnosticRelevance records whether this
            // value was actually given.
            get;
            set;
        }

        bool HasDiagnosticRelevance
        {
            // When false, DiagnosticRelevance holds only its default enum value and should not be
            // read as a deliberate choice.
            get;
            set;
        }

        ISymbolicNameProps SymbolicNameProps
        {
            // Settable directly, or filled by CreateSymbolicNameProps, which returns a new props
            // object.
            get;
            set;
        }
        #region Methods

        ISymbolicNameProps CreateSymbolicNameProps();
        #endregion
        #endregion
    }
}
