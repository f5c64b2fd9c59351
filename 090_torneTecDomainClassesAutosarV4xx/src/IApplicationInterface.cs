namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Used to define the interface to call application functions and Basic Software functions, e.g. the FiM. PortInterfaceDefinition for FiM provide and/or FiM consume shall include PortInterfaceMapping to implement to define supported functions.
    /// </summary>
    public interface IApplicationInterface : IPortInterface, GalroDorPackage_Element
    {
        /// <summary>
        /// Defines the attributes of an interface for consumers /providers of function interface to call Basic Software functions e.g. the Function Inhibition Manager.
        /// Function call interface can have up to two attributes (functionId, permission).
        /// For Basic Software (FiM) Provide and Consume a FieldDataPrototype is mapped to Support for Notifications if the attribute has a setter but no getter.
        /// In case PortInterfaceMapping is used for PortInterfaceDefinition of FiM provide and/or FiM consume this attribute is indicated in PortInterfaceMapping.
        /// Tags:atp.Status=draft
        /// </summary>
        IFieldCollection Attributes { get; }

        /// <summary>
        /// PortInterface for BSW FiM provide (server interface), FiM consume (client interface), Default Error Tracer provide and Default Error Tracer consume shall not conatain commands [namely attributes indicateFunctionInhibitionStatus, indicateFunctionPermissionStatus, reportError].
        /// For BSW FiM provide port interface (server interface) a FIM provider specific port interface shall be defined with commands overriding commands defined in FIM provider generic port interface for permission status and/or function identifier enabled.
        /// BSW FiM consume port interface (client interface) contain commands set and requestUpdates.
        /// 
        /// For Default Error Tracer provide a deterministic client service port interface shall be defined containing commands.
        /// For Default Error Tracer consume consume a deterministic provider service port instance with maximum number of instances shall be defined in this namespace containing commands.
        /// Tags:atp.Status=draft
        /// </summary>
        IClientServerOperationCollection Commands { get; }

        /// <summary>
        /// Defines indications for DEM (Diagnostic Event Manager) and Det (Development Error Tracer) notification types.
        /// Tags:atp.Status=draft
        /// </summary>
        IVariableDataPrototypeCollection Indications { get; }
    }
}
