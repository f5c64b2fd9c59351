using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection of IMachineDesign_CommunicationController elements.
    /// </summary>
    public interface IMachineDesign_CommunicationControllersCollection : IAutosarObjectCollection<IMachineDesign_CommunicationController>
    {
        /// <summary>
        /// Access to members by shortName.
        /// </summary>
        new IMachineDesign_CommunicationController this[string shortName] { get; set; }
        /// <summary>
        /// Return the collection's Subcollection of Type TSub.
        /// </summary>
        /// <typeparam name="TSub">Specific Type for Generics.</typeparam>
        /// <returns>The specific Subcollection.</returns>
        new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IMachineDesign_CommunicationController;
        /// <summary>
        /// Create a new collection member and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new entity. This parameter is optional.
        /// The default value is null.</param>
        /// <returns>The newly created collection member.</returns>
        new TT AddNew<TT>(string shortName = null) where TT : class, IMachineDesign_CommunicationController;
        /// <summary>
        /// Create a new collection member of type ICanCommunicationController
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new ICanCommunicationController.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// ICanCommunicationController.</returns>
        ICanCommunicationController AddNewCanCommunicationController(string shortName = null);
        /// <summary>
        /// Create a new collection member of type IEthernetCommunicationController
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new IEthernetCommunicationController.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// IEthernetCommunicationController.</returns>
        IEthernetCommunicationController AddNewEthernetCommunicationController(string shortName = null);
        /// <summary>
        /// Create a new collection member of type IFlexrayCommunicationController
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new IFlexrayCommunicationController.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// IFlexrayCommunicationController.</returns>
        IFlexrayCommunicationController AddNewFlexrayCommunicationController(string shortName = null);
        /// <summary>
        /// Create a new collection member of type ILinMaster
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new ILinMaster.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// ILinMaster.</returns>
        ILinMaster AddNewLinMaster(string shortName = null);
        /// <summary>
        /// Create a new collection member of type ILinSlave
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new ILinSlave.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// ILinSlave.</returns>
        ILinSlave AddNewLinSlave(string shortName = null);
        /// <summary>
        /// Create a new collection member of type ITtcanCommunicationController
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new ITtcanCommunicationController.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// ITtcanCommunicationController.</returns>
        ITtcanCommunicationController AddNewTtcanCommunicationController(string shortName = null);
        /// <summary>
        /// Create a new collection member of type IUserDefinedCommunicationController
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new IUserDefinedCommunicationController.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// IUserDefinedCommunicationController.</returns>
        IUserDefinedCommunicationController AddNewUserDefinedCommunicationController(string shortName = null);
    }

    #region Interface

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMachineObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {

        /// <summary>
        /// Gets or sets the Dest property of type enum <see cref="MachineSubtypesEnum" />.
        /// </summary>
        /// <value> Returns or sets a value that indicates the type of the target element
        /// being referenced by this ObjectRef instance.</value>
        new MachineSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the Target property of type <see cref="IMachine" /> instance.
        /// </summary>
        /// <value> Returns or sets a value that indicates the target element being
        /// referenced by this ObjectRef instance.</value>
        new IMachine Target { get; set; }
    }

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMachineTiming : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, ITimingExtension, GalroDorElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the MachineRef property of type <see cref="IMachineObjectRef" />.
        /// </summary>
        /// <value> Returns a value that holds the information about the machine
        /// instance that is under specification.</value>
        IMachineObjectRef MachineRef { get; }

    }

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMachine_ModuleInstantiationsCollection : IAutosarObjectCollection<IMachine_ModuleInstantiation>
    {
        /// <summary>
        /// Access to members by shortName.
        /// </summary>
        new IMachine_ModuleInstantiation this[string shortName] { get; set; }
        /// <summary>
        /// Return the collection's Subcollection of Type TSub.
        /// </summary>
        /// <typeparam name="TSub">Specific Type for Generics.</typeparam>
        /// <returns>The specific Subcollection.</returns>
        new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IMachine_ModuleInstantiation;
        /// <summary>
        /// Create a new collection member and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new entity. This parameter is optional.
        /// The default value is null.</param>
        /// <returns>The newly created collection member.</returns>
        new TT AddNew<TT>(string shortName = null) where TT : class, IMachine_ModuleInstantiation;
        /// <summary>
        /// Create a new collection member of type IAdaptiveFirewallModuleInstantiation
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new IAdaptiveFirewallModuleInstantiation.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// IAdaptiveFirewallModuleInstantiation.</returns>
        IAdaptiveFirewallModuleInstantiation AddNewAdaptiveFirewallModuleInstantiation(string shortName = null);
        /// <summary>
        /// Create a new collection member of type ICmModuleInstantiation
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new ICmModuleInstantiation.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// ICmModuleInstantiation.</returns>
        ICmModuleInstantiation AddNewCmModuleInstantiation(string shortName = null);
        /// <summary>
        /// Create a new collection member of type ICryptoModuleInstantiation
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new ICryptoModuleInstantiation.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// ICryptoModuleInstantiation.</returns>
        ICryptoModuleInstantiation AddNewCryptoModuleInstantiation(string shortName = null);
        /// <summary>
        /// Create a new collection member of type IDoIpInstantiation
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new IDoIpInstantiation.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// IDoIpInstantiation.</returns>
        IDoIpInstantiation AddNewDoIpInstantiation(string shortName = null);
        /// <summary>
        /// Create a new collection member of type IGenericDiagnosticTransportInstantiation
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new IGenericDiagnosticTransportInstantiation.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// IGenericDiagnosticTransportInstantiation.</returns>
        IGenericDiagnosticTransportInstantiation AddNewGenericDiagnosticTransportInstantiation(string shortName = null);
        /// <summary>
        /// Create a new collection member of type IGenericModuleInstantiation
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new IGenericModuleInstantiation.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// IGenericModuleInstantiation.</returns>
        IGenericModuleInstantiation AddNewGenericModuleInstantiation(string shortName = null);
        /// <summary>
        /// Create a new collection member of type IIamModuleInstantiation
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new IIamModuleInstantiation.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// IIamModuleInstantiation.</returns>
        IIamModuleInstantiation AddNewIamModuleInstantiation(string shortName = null);
        /// <summary>
        /// Create a new collection member of type IIdsmModuleInstantiation
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new IIdsmModuleInstantiation.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// IIdsmModuleInstantiation.</returns>
        IIdsmModuleInstantiation AddNewIdsmModuleInstantiation(string shortName = null);
        /// <summary>
        /// Create a new collection member of type ILogAndTraceInstantiation
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new ILogAndTraceInstantiation.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// ILogAndTraceInstantiation.</returns>
        ILogAndTraceInstantiation AddNewLogAndTraceInstantiation(string shortName = null);
        /// <summary>
        /// Create a new collection member of type INmInstantiation
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new INmInstantiation.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// INmInstantiation.</returns>
        INmInstantiation AddNewNmInstantiation(string shortName = null);
        /// <summary>
        /// Create a new collection member of type IOsModuleInstantiation
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new IOsModuleInstantiation.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// IOsModuleInstantiation.</returns>
        IOsModuleInstantiation AddNewOsModuleInstantiation(string shortName = null);
        /// <summary>
        /// Create a new collection member of type ISovdGatewayInstantiation
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new ISovdGatewayInstantiation.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// ISovdGatewayInstantiation.</returns>
        ISovdGatewayInstantiation AddNewSovdGatewayInstantiation(string shortName = null);
        /// <summary>
        /// Create a new collection member of type ISovdServerInstantiation
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new ISovdServerInstantiation.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// ISovdServerInstantiation.</returns>
        ISovdServerInstantiation AddNewSovdServerInstantiation(string shortName = null);
        /// <summary>
        /// Create a new collection member of type IStateManagementModuleInstantiation
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new IStateManagementModuleInstantiation.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// IStateManagementModuleInstantiation.</returns>
        IStateManagementModuleInstantiation AddNewStateManagementModuleInstantiation(string shortName = null);
        /// <summary>
        /// Create a new collection member of type ITimeSyncModuleInstantiation
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new ITimeSyncModuleInstantiation.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// ITimeSyncModuleInstantiation.</returns>
        ITimeSyncModuleInstantiation AddNewTimeSyncModuleInstantiation(string shortName = null);
        /// <summary>
        /// Create a new collection member of type IUcmMasterModuleInstantiation
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new IUcmMasterModuleInstantiation.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// IUcmMasterModuleInstantiation.</returns>
        IUcmMasterModuleInstantiation AddNewUcmMasterModuleInstantiation(string shortName = null);
        /// <summary>
        /// Create a new collection member of type IUcmSubordinateModuleInstantiation
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new IUcmSubordinateModuleInstantiation.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// IUcmSubordinateModuleInstantiation.</returns>
        IUcmSubordinateModuleInstantiation AddNewUcmSubordinateModuleInstantiation(string shortName = null);
    }
    #endregion

    #region Interface

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMachine_SecureCommunicationDeploymentsCollection : IAutosarObjectCollection<IMachine_SecureCommunicationDeployment>
    {
        /// <summary>
        /// Access to members by shortName.
        /// </summary>
        new IMachine_SecureCommunicationDeployment this[string shortName] { get; set; }
        /// <summary>
        /// Return the collection's Subcollection of Type TSub.
        /// </summary>
        /// <typeparam name="TSub">Specific Type for Generics.</typeparam>
        /// <returns>The specific Subcollection.</returns>
        new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IMachine_SecureCommunicationDeployment;
        /// <summary>
        /// Create a new collection member and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new entity. This parameter is optional.
        /// The default value is null.</param>
        /// <returns>The newly created collection member.</returns>
        new TT AddNew<TT>(string shortName = null) where TT : class, IMachine_SecureCommunicationDeployment;
        /// <summary>
        /// Create a new collection member of type ISecOcDeployment
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new ISecOcDeployment.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// ISecOcDeployment.</returns>
        ISecOcDeployment AddNewSecOcDeployment(string shortName = null);
        /// <summary>
        /// Create a new collection member of type ITlsDeployment
        /// and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new ITlsDeployment.
        /// This parameter is optional. The default value is null.</param>
        /// <returns>The newly created collection member of type
        /// ITlsDeployment.</returns>
        ITlsDeployment AddNewTlsDeployment(string shortName = null);
    }
    #endregion

    #region Interface

    /// <summary>
    /// A map tag defines an image map. An image map is an image with clickable areas.
    /// </summary>
    /// <remarks> </remarks>
    public interface IMap : IAutosarObject
    {

        /// <summary>
        /// Gets or sets the Class property of type <see cref="String" />.
        /// </summary>
        /// <value> Class of tag.</value>
        string Class { get; set; }

        /// <summary>
        /// Gets or sets the Name property of type <see cref="String" />.
        /// </summary>
        /// <value> Name of image-map.</value>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the Onclick property of type <see cref="String" />.
        /// </summary>
        /// <value> Script to run on a mouse click.</value>
        string Onclick { get; set; }

        /// <summary>
        /// Gets or sets the Ondblclick property of type <see cref="String" />.
        /// </summary>
        /// <value> Script to run on a mouse double-click.</value>
        string Ondblclick { get; set; }

        /// <summary>
        /// Gets or sets the Onkeydown property of type <see cref="String" />.
        /// </summary>
        /// <value> Script to run when a key is pressed.</value>
        string Onkeydown { get; set; }

        /// <summary>
        /// Gets or sets the Onkeypress property of type <see cref="String" />.
        /// </summary>
        /// <value> Script to run when a key is pressed and released.</value>
        string Onkeypress { get; set; }

        /// <summary>
        /// Gets or sets the Onkeyup property of type <see cref="String" />.
        /// </summary>
        /// <value> Script to run when a key is released.</value>
        string Onkeyup { get; set; }

        /// <summary>
        /// Gets or sets the Onmousedown property of type <see cref="String" />.
        /// </summary>
        /// <value> Script to run when the mouse button goes down.</value>
        string Onmousedown { get; set; }

        /// <summary>
        /// Gets or sets the Onmousemove property of type <see cref="String" />.
        /// </summary>
        /// <value> Script to run when the mouse moves.</value>
        string Onmousemove { get; set; }

        /// <summary>
        /// Gets or sets the Onmouseout property of type <see cref="String" />.
        /// </summary>
        /// <value> Script to run when the mouse moves away from an element.</value>
        string Onmouseout { get; set; }

        /// <summary>
        /// Gets or sets the Onmouseover property of type <see cref="String" />.
        /// </summary>
        /// <value> Script to run when the mouse hovers over an element.</value>
        string Onmouseover { get; set; }

        /// <summary>
        /// Gets or sets the Onmouseup property of type <see cref="String" />.
        /// </summary>
        /// <value> Script to run when the mouse button goes up.</value>
        string Onmouseup { get; set; }

        /// <summary>
        /// Gets or sets the Style property of type <see cref="String" />.
        /// </summary>
        /// <value> Inline style information.</value>
        string Style { get; set; }

        /// <summary>
        /// Gets or sets the Title property of type <see cref="String" />.
        /// </summary>
        /// <value> Further information about an element, normally displayed when the
        /// mouse hovers over an element.</value>
        string Title { get; set; }

        /// <summary>
        /// Gets the Areas property of type <see cref="IAreaCollection" />.
        /// </summary>
        /// <value> A list of area tags inside of map element.</value>
        IAreaCollection Areas { get; }

    }
    #endregion

    /// <summary>
    /// Defines a key "&lt;Title&gt;" and a "&lt;Text&gt;" which gives a description of
    /// the value range that can be represented using the MappingPattern and its ValueMaps.
    /// </summary>
    /// <remarks> An object of type MappingConstraint is associated with a ValueMap.</remarks>
    public interface IMappingConstraint : IAutosarObject, IHasVariationPoint
    {

        /// <summary>
        /// Gets or sets the Introduction property of type <see cref="IDocumentationBlock" />.
        /// </summary>
        /// <value> Describes the Value set (Group)</value>
        IDocumentationBlock Introduction { get; set; }

        /// <summary>
        /// Create a new element of type IDocumentationBlock
        /// and initialize Introduction.
        /// </summary>
        /// <returns>The newly created element of type IDocumentationBlock.</returns>
        IDocumentationBlock CreateIntroduction();
    }

    #region Interface

    /// <summary>
    /// Describes details on how programs may access to a MC instance.
    /// </summary>
    /// <remarks> </remarks>
    public interface IMcDataAccessDetails : IAutosarObject
    {
        /// <summary>
        /// Gets the RteEventIrefs property of type <see cref="IRteEventInEcuInstanceRefCollection" />.
        /// </summary>
        /// <value> Refers to an RteEvent that calls for calibration parameter access.</value>
        IRteEventInEcuInstanceRefCollection RteEventIrefs { get; }

        /// <summary>
        /// Gets the VariableAccessIrefs property of type <see cref="IVariableAccessInEcuInstanceRefCollection" />.
        /// </summary>
        /// <value> Refers to a variable access that may access the MC instance.
        /// </value>
        IVariableAccessInEcuInstanceRefCollection VariableAccessIrefs { get; }
    }
    #endregion

    #region Interface 

    /// <summary>
    /// A McDataInstance represents either of the concepts measured data, calibration
    /// parameter or NVRAM block depending on  Context. It essentially contains the meta
    /// data that is required to get access to the underlying legacy code.
    /// </summary>
    /// <remarks> </remarks>
    public interface IMcDataInstance : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IMultilanguageReferrable, IHasVariationPoint
    {

        /// <summary>
        /// Gets or sets the ArraySize property of type <see cref="String" />.
        /// </summary>
        /// <value> Specify the size of this MC data if it&#8217;s an array.</value>
        string ArraySize { get; set; }

        /// <summary>
        /// Gets or sets the DisplayIdentifier property of type <see cref="String" />.
        /// </summary>
        /// <value> The measurement identifier may be used to display measurement information
        /// and the calibration identifier may be used to label calibration data on
        /// test equipment. This is done for calibration parameters according to CYREVIK MCD-2 MC.</value>
        string DisplayIdentifier { get; set; }

        /// <summary>
        /// Gets the FlatMapEntryRef property of type <see cref="IFlatInstanceDescriptorObjectRef" />.
        /// </summary>
        /// <value> A reference to a  FlatInstanceDescriptor  that represents the element
        /// from the flat map.  The short name of the referred FlatInstanceDescriptor must be defined
        /// according to the rule  &lt;short name of MC type definition&gt;_&lt;descriptor
        /// type code (see McSupportData.flatMap)&gt;_&lt;ordinal number&gt;.  The ordinal
        /// number indicates the position of the FlatInstanceDescriptor in its  FlatMap.
        /// The type definition for the MC item &lt;obj&gt; is given by  resultingProperties.
        /// For non-compatible data one could find different MC items &lt;obj1&gt;, &lt;obj2&gt;,
        /// ... that are sharing the same  FlatInstanceDescriptor  in the flat map of the
        /// RECORD_LAYOUT  &lt;obj&gt;_Layout.  In contrast to the MC item, the referred
        /// FlatInstanceDescriptor represents a unique leaf element within the Flat Map.
        /// Hence, it does not carry the ordinal number as suffix.</value>
        IFlatInstanceDescriptorObjectRef FlatMapEntryRef { get; }

        /// <summary>
        /// Gets or sets the InstanceInMemory property of type <see cref="IImplementationElementInParameterInstanceRef" />.
        /// </summary>
        /// <value> Is a pointer (or a reference) to a VariableDataPrototype, an ArgumentDataPrototype
        /// or a ParameterDataPrototype whose implementation represents the current value
        /// of the related model item.</value>
        IImplementationElementInParameterInstanceRef InstanceInMemory { get; set; }

        /// <summary>
        /// Gets or sets the McDataAccessDetails property of type <see cref="IMcDataAccessDetails" />.
        /// </summary>
        /// <value> Details on how to access the MC instance.</value>
        IMcDataAccessDetails McDataAccessDetails { get; set; }

        /// <summary>
        /// Gets the McDataAssignments property of type <see cref="IRoleBasedMcDataAssignmentCollection" />.
        /// </summary>
        /// <value> Specifies bindings of MC instances to software-internal implementation
        /// of objects (e.g. SwVariable elements). These bindings are specified by a combination
        /// of a role  and a ref to a model item.</value>
        IRoleBasedMcDataAssignmentCollection McDataAssignments { get; }

        /// <summary>
        /// Gets or sets the ResultingProperties property of type <see cref="ISwDataDefProps" />.
        /// </summary>
        /// <value> Defines the grapple properties of a McDataInstance. They may be derived
        /// from ECU/Software parts (i.e. ApplicationSwComponentType prototypes defining
        /// SwVariables, SwCalprms etc). These grapple properties are needed to access
        /// the data of a McDataInstance instance properly. These grapple properties do
        /// deliberately not include any display and input attributes.</value>
        ISwDataDefProps ResultingProperties { get; set; }

        /// <summary>
        /// Gets or sets the ResultingRptSwPrototypingAccess property of type <see cref="IRptSwPrototypingAccess" />.
        /// </summary>
        /// <value> Defines the prototyping properties of a McDataInstance. They may
        /// be derived from ECU/Software parts (i.e. ApplicationSwComponentType prototypes
        /// defining SwVariables, SwCalprms etc).</value>
        IRptSwPrototypingAccess ResultingRptSwPrototypingAccess { get; set; }

        /// <summary>
        /// Gets or sets the Role property of type <see cref="IIdentifier" />.
        /// </summary>
        /// <value> The role part of the Short name defines the role that is represented
        /// by this MC data instance. The role is part of the Short name of McDataInstance
        /// ( &lt;entity&gt;_&lt;role&gt;_nn ).</value>
        IIdentifier Role { get; set; }

        /// <summary>
        /// Gets or sets the RptImplPolicy property of type <see cref="IRptImplPolicy" />.
        /// </summary>
        /// <value> Implementation policy which shall be used for the data instance.</value>
        IRptImplPolicy RptImplPolicy { get; set; }

        /// <summary>
        /// Gets the SubElements property of type <see cref="IMcDataInstanceCollection" />.
        /// </summary>
        /// <value> A composite aggregates sub-instances. Identifiables like ValueMaps,
        /// FncMaps or AxisMaps are associated with the respective instances within the
        /// hierarchy.</value>
        IMcDataInstanceCollection SubElements { get; }

        /// <summary>
        /// Gets or sets the Symbol property of type <see cref="ISymbolString" />.
        /// </summary>
        /// <value> The Symbol role is the unique name that is used by a program to access
        /// the instance of data.</value>
        ISymbolString Symbol { get; set; }

        /// <summary>
        /// Create a new element of type IImplementationElementInParameterInstanceRef
        /// and initialize InstanceInMemory.
        /// </summary>
        /// <returns>The newly created element of type IImplementationElementInParameterInstanceRef.</returns>
        IImplementationElementInParameterInstanceRef CreateInstanceInMemory();

        /// <summary>
        /// Create a new element of type IMcDataAccessDetails
        /// and initialize McDataAccessDetails.
        /// </summary>
        /// <returns>The newly created element of type IMcDataAccessDetails.</returns>
        IMcDataAccessDetails CreateMcDataAccessDetails();

        /// <summary>
        /// Create a new element of type ISwDataDefProps
        /// and initialize ResultingProperties.
        /// </summary>
        /// <returns>The newly created element of type ISwDataDefProps.</returns>
        ISwDataDefProps CreateResultingProperties();

        /// <summary>
        /// Create a new element of type IRptSwPrototypingAccess
        /// and initialize ResultingRptSwPrototypingAccess.
        /// </summary>
        /// <returns>The newly created element of type IRptSwPrototypingAccess.</returns>
        IRptSwPrototypingAccess CreateResultingRptSwPrototypingAccess();

        /// <summary>
        /// Create a new element of type IIdentifier
        /// and initialize Role.
        /// </summary>
        /// <returns>The newly created element of type IIdentifier.</returns>
        IIdentifier CreateRole();

        /// <summary>
        /// Create a new element of type IRptImplPolicy
        /// and initialize RptImplPolicy.
        /// </summary>
        /// <returns>The newly created element of type IRptImplPolicy.</returns>
        IRptImplPolicy CreateRptImplPolicy();

        /// <summary>
        /// Create a new element of type ISymbolString
        /// and initialize Symbol.
        /// </summary>
        /// <returns>The newly created element of type ISymbolString.</returns>
        ISymbolString CreateSymbol();

    }
    #endregion

    /// <summary>
    /// Collection of IMcDataInstance elements.
    /// </summary>
    /// <remarks> The typical representation of data is an elementary type, i.e. . char,
    /// int or float and its unit or of an array of one kind of data. Hence 'primitive
    /// data'. For data with more complex type, many of those elements are required.
    /// </remarks>
    public interface IMcDataInstanceCollection : IAutosarObjectCollection<IMcDataInstance>
    {
        /// <summary>
        /// Access to members by shortName.
        /// </summary>
        new IMcDataInstance this[string shortName] { get; set; }
        /// <summary>
        /// Create a new collection member and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new entity. This parameter is optional.
        /// The default value is null.</param>
        /// <returns>The newly created collection member.</returns>
        new IMcDataInstance AddNew(string shortName = null);
    }

    #region Interface

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMcDataInstanceObjectRef : IAutosarObject, IAutosarObjectRef, IRef, ISwAxisIndividual_SwVariableRef, ISwDataDefPropsContent_SwComparisonVariable, ISwDataDependencyArgs_ChoiceItem
    {

        /// <summary>
        /// Gets or sets the Dest property of type enum <see cref="McDataInstanceSubtypesEnum" />.
        /// </summary>
        /// <value> Returns or sets a value that indicates the type of the target element
        /// being referenced by this ObjectRef instance.</value>
        new McDataInstanceSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the Target property of type <see cref="IMcDataInstance" />
        /// instance.
        /// </summary>
        /// <value> Returns or sets a value that indicates the target element being
        /// referenced by this ObjectRef instance.</value>
        new IMcDataInstance Target { get; set; }
    }
    #endregion

    #region Interface

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMcDataInstanceObjectRefCollection : IAutosarObjectCollection<IMcDataInstanceObjectRef>
    {
        /// <summary>
        /// Create a new collection member and add it to the collection.
        /// </summary>
        /// <returns>The newly created collection member.</returns>
        new IMcDataInstanceObjectRef AddNew();
    }
    #endregion

    #region Interface 

    /// <summary>
    /// Represents a McFunctionInstance  which may be measured (MEASUREMENT), calibrated
    /// (CALIBRATION) or both (VAL_BLK). The latter one should be the typical case.
    /// This is just a a container for the measured values calibration parameters and
    /// the nested functions.
    /// </summary>
    /// <remarks> As measurements can be associated with a FUNCTION sometimes it is required
    /// to define groups of measurements within the functional structure. FUNCTIONs
    /// do recursively contain foreign keys to its sub-FUNCTIONs and a key to a GROUP
    /// forming the tree structure.If the FUNCTION element is further specialized as
    /// per application point of view, having observed the requirements of CYREVIK MCD-2
    /// MC, the structure of FUNCTIONs is directly mapped to the AUTOSAR functional structure.</remarks>
    public interface IMcFunction : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets or sets the DefCalprmSet property of type <see cref="IMcFunctionDataRefSet" />.
        /// </summary>
        /// <value> A collection of references to measurement of type MEGASURMENT or calibration
        /// parameters which are accessed by REF_CHARACTERISTICs of this FUNCTION.
        /// </value>
        IMcFunctionDataRefSet DefCalprmSet { get; set; }

        /// <summary>
        /// Gets or sets the RefCalprmSet property of type <see cref="IMcFunctionDataRefSet" />.
        /// </summary>
        /// <value> A collection of references to measurements of type MEGASURMENT or
        /// calibration parameters which are accessed by REF_CHARACTERISTICs of this FUNCTION.
        /// </value>
        IMcFunctionDataRefSet RefCalprmSet { get; set; }

        /// <summary>
        /// Gets or sets the InMeasurementSet property of type <see cref="IMcFunctionDataRefSet" />.
        /// </summary>
        /// <value> A collection of references to measurements of type MEGASURMENT which
        /// are measured at the input of this FUNCTION.</value>
        IMcFunctionDataRefSet InMeasurementSet { get; set; }

        /// <summary>
        /// Gets or sets the OutMeasurmentSet property of type <see cref="IMcFunctionDataRefSet" />.
        /// </summary>
        /// <value> Deprecated. Replaced by outMeasurementSet. A collection of references
        /// to measurements of type MEGASURMENT which are measured at the output of this
        /// FUNCTION.</value>
        IMcFunctionDataRefSet OutMeasurmentSet { get; set; }

        /// <summary>
        /// Gets or sets the LocMeasurementSet property of type <see cref="IMcFunctionDataRefSet" />.
        /// </summary>
        /// <value> A collection of references to measurements of type MEGASURMENT which
        /// are measured within this FUNCTION.</value>
        IMcFunctionDataRefSet LocMeasurementSet { get; set; }

        /// <summary>
        /// Gets or sets the OutMeasurementSet property of type <see cref="IMcFunctionDataRefSet" />.
        /// </summary>
        /// <value> A collection of references to measurements of type MEGASURMENT which
        /// are measured at the output of this FUNCTION.</value>
        IMcFunctionDataRefSet OutMeasurementSet { get; set; }

        /// <summary>
        /// Gets the SubFunctionRefs property of type <see cref="IMcFunctionObjectRefCollection" />.
        /// </summary>
        /// <value> A collection of references to the sub-functions of this FUNCTION.</value>
        IMcFunctionObjectRefCollection SubFunctionRefs { get; }

        /// <summary>
        /// Create a new element of type IMcFunctionDataRefSet
        /// and initialize DefCalprmSet.
        /// </summary>
        /// <returns>The newly created element of type IMcFunctionDataRefSet.</returns>
        IMcFunctionDataRefSet CreateDefCalprmSet();

        /// <summary>
        /// Create a new element of type IMcFunctionDataRefSet
        /// and initialize RefCalprmSet.
        /// </summary>
        /// <returns>The newly created element of type IMcFunctionDataRefSet.</returns>
        IMcFunctionDataRefSet CreateRefCalprmSet();

        /// <summary>
        /// Create a new element of type IMcFunctionDataRefSet
        /// and initialize InMeasurementSet.
        /// </summary>
        /// <returns>The newly created element of type IMcFunctionDataRefSet.</returns>
        IMcFunctionDataRefSet CreateInMeasurementSet();

        /// <summary>
        /// Create a new element of type IMcFunctionDataRefSet
        /// and initialize OutMeasurmentSet.
        /// </summary>
        /// <returns>The newly created element of type IMcFunctionDataRefSet.</returns>
        IMcFunctionDataRefSet CreateOutMeasurmentSet();

        /// <summary>
        /// Create a new element of type IMcFunctionDataRefSet
        /// and initialize LocMeasurementSet.
        /// </summary>
        /// <returns>The newly created element of type IMcFunctionDataRefSet.</returns>
        IMcFunctionDataRefSet CreateLocMeasurementSet();

        /// <summary>
        /// Create a new element of type IMcFunctionDataRefSet
        /// and initialize OutMeasurementSet.
        /// </summary>
        /// <returns>The newly created element of type IMcFunctionDataRefSet.</returns>
        IMcFunctionDataRefSet CreateOutMeasurementSet();

    }
    #endregion

    #region Interface

    /// <summary>
    /// Aggregates a set of measured and calibration data.
    /// </summary>
    /// <remarks> An additional list of subFunctions is aggregated. Note that the decomposition
    /// of a function can be performed recursively.</remarks>
    public interface IMcFunctionDataRefSet : IAutosarObject
    {
        /// <summary>
        /// Gets the McFunctionDataRefSetVariants property of type <see cref="IMcFunctionDataRefSetConditionalCollection" />.
        /// </summary>
        /// <value> Defines condition under which the set refers to a McDataInstance.
        /// If multiple variants are provided, each provided variation condition shall
        /// be orthogonal to all other provided variation conditions within the same variation
        /// set.</value>
        IMcFunctionDataRefSetConditionalCollection McFunctionDataRefSetVariants { get; }
    }
    #endregion

    /// <summary>
    /// Collection of IMcFunctionDataRefSetConditional elements.
    /// </summary>
    public interface IMcFunctionDataRefSetConditionalCollection : IAutosarObjectCollection<IMcFunctionDataRefSetConditional>
    {
        /// <summary>
        /// Access to element by shortName.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Create a new collection member and add it to the collection.
        /// </summary>
        /// <returns>The newly created collection member.</returns>
        new IMcFunctionDataRefSetConditional AddNew();
    }

    #region Interface

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMcFunctionDataRefSetContent : IAutosarObject
    {
        /// <summary>
        /// Gets the FlatMapEntryRefs property of type <see cref="IFlatInstanceDescriptorObjectRefCollection" />.
        /// </summary>
        /// <value> A the entries of the flat list that are referred from the current
        /// function in InMeastSet or LocMeasSet.</value>
        IFlatInstanceDescriptorObjectRefCollection FlatMapEntryRefs { get; }

        /// <summary>
        /// Gets the McDataInstanceRefs property of type <see cref="IMcDataInstanceObjectRefCollection" />.
        /// </summary>
        /// <value> A reference to one or multiple McData   which represent the McData
        /// that are defined on this FUNCTION.</value>
        IMcDataInstanceObjectRefCollection McDataInstanceRefs { get; }
    }
    #endregion

    #region Interface

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMcFunctionObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {

        /// <summary>
        /// Gets or sets the Dest property of type enum <see cref="McFunctionSubtypesEnum" />.
        /// </summary>
        /// <value> Returns or sets a value that indicates the type of the target element
        /// being referenced by this ObjectRef instance.</value>
        new McFunctionSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the Target property of type <see cref="IMcFunction" /> instance.
        /// </summary>
        /// <value> Returns or sets a value that indicates the target element being
        /// referenced by this ObjectRef instance.</value>
        new IMcFunction Target { get; set; }
    }
    #endregion

    #region Interface

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMcFunctionObjectRefCollection : IAutosarObjectCollection<IMcFunctionObjectRef>
    {
        /// <summary>
        /// Create a new collection member and add it to the collection.
        /// </summary>
        /// <returns>The newly created collection member.</returns>
        new IMcFunctionObjectRef AddNew();
    }
    #endregion

    #region Interface

    /// <summary>
    /// A McGroup allows to aggregate calibration and measurement data.
    /// </summary>
    /// <remarks> Moreover, subgroups in any depth shall be denoted.</remarks>
    public interface IMcGroup : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the SubGroupRefs property of type <see cref="IMcGroupObjectRefCollection" />.
        /// </summary>
        /// <value> Contains all child GROUPs</value>
        IMcGroupObjectRefCollection SubGroupRefs { get; }

        /// <summary>
        /// Gets or sets the RefCalprmSet property of type <see cref="IMcGroupDataRefSet" />.
        /// </summary>
        /// <value> A collection of references to variables of type MEASUREMENT or calibration
        /// parameters which are defined or accessed by REF_CHARACTERISTICs of FUNCTIONs
        /// of this GROUP.</value>
        IMcGroupDataRefSet RefCalprmSet { get; set; }

        /// <summary>
        /// Gets or sets the RefMeasurementSet property of type <see cref="IMcGroupDataRefSet" />.
        /// </summary>
        /// <value> A collection of references to measurement of type MEGASURMENT which
        /// are measured at or within this GROUPs.</value>
        IMcGroupDataRefSet RefMeasurementSet { get; set; }

        /// <summary>
        /// Gets the McFunctionRefs property of type <see cref="IMcFunctionObjectRefCollection" />.
        /// </summary>
        /// <value> Reference to one or multiple McFunctions</value>
        IMcFunctionObjectRefCollection McFunctionRefs { get; }

        /// <summary>
        /// Create a new element of type IMcGroupDataRefSet
        /// and initialize RefCalprmSet.
        /// </summary>
        /// <returns>The newly created element of type IMcGroupDataRefSet.</returns>
        IMcGroupDataRefSet CreateRefCalprmSet();

        /// <summary>
        /// Create a new element of type IMcGroupDataRefSet
        /// and initialize RefMeasurementSet.
        /// </summary>
        /// <returns>The newly created element of type IMcGroupDataRefSet.</returns>
        IMcGroupDataRefSet CreateRefMeasurementSet();

    }
    #endregion

    #region Interface

    /// <summary>
    /// A MGroupDataRegSet provides collections of variable and RegCalprm references.
    /// A MGroupDataRegSet can be referred, i.e. are aggregated in MC Group items (of
    /// type MC_GROUP). The purpose of the MC Group and its RegSets is to bundle variable
    /// and parameter instances meaningfully. This is reflected in AUTOSAR by bundling
    /// instances from functions.
    /// </summary>
    /// <remarks> An additional list of subElements are aggregated.references</remarks>
    public interface IMcGroupDataRefSet : IAutosarObject
    {
        /// <summary>
        /// Gets the McGroupDataRefSetVariants property of type <see cref="IMcGroupDataRefSetConditionalCollection" />.
        /// </summary>
        /// <value> Defines conditions under which this McGroupDataRefSet is to be used.
        /// </value>
        IMcGroupDataRefSetConditionalCollection McGroupDataRefSetVariants { get; }
    }
    #endregion

    /// <summary>
    /// Collection of IMcGroupDataRefSetConditional elements.
    /// </summary>
    public interface IMcGroupDataRefSetConditionalCollection : IAutosarObjectCollection<IMcGroupDataRefSetConditional>
    {
        /// <summary>
        /// Access to element by shortName.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Create a new collection member and add it to the collection.
        /// </summary>
        /// <returns>The newly created collection member.</returns>
        new IMcGroupDataRefSetConditional AddNew();
    }

    #region Interface

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMcGroupDataRefSetContent : IAutosarObject
    {
        /// <summary>
        /// Gets the FlatMapEntryRefs property of type <see cref="IFlatInstanceDescriptorObjectRefCollection" />.
        /// </summary>
        /// <value> A the entries of the flat list that are referred from FUNCTION entities
        /// contained in the current GROUP or its sub-GROUPs.</value>
        IFlatInstanceDescriptorObjectRefCollection FlatMapEntryRefs { get; }

        /// <summary>
        /// Gets the McDataInstanceRefs property of type <see cref="IMcDataInstanceObjectRefCollection" />.
        /// </summary>
        /// <value> Refers to a McDataInstance of the set.</value>
        IMcDataInstanceObjectRefCollection McDataInstanceRefs { get; }
    }
    #endregion

    #region Interface

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMcGroupObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {

        /// <summary>
        /// Gets or sets the Dest property of type enum <see cref="McGroupSubtypesEnum" />.
        /// </summary>
        /// <value> Returns or sets a value that indicates the type of the target element
        /// being referenced by this ObjectRef instance.</value>
        new McGroupSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the Target property of type <see cref="IMcGroup" /> instance.
        /// </summary>
        /// <value> Returns or sets a value that indicates the target element being
        /// referenced by this ObjectRef instance.</value>
        new IMcGroup Target { get; set; }
    }
    #endregion

    #region Interface

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMcGroupObjectRefCollection : IAutosarObjectCollection<IMcGroupObjectRef>
    {
        /// <summary>
        /// Create a new collection member and add it to the collection.
        /// </summary>
        /// <returns>The newly created collection member.</returns>
        new IMcGroupObjectRef AddNew();
    }
    #endregion

    #region Interface 
    
    /// <summary>
    /// Represents a parameter group of general structure.
    /// </summary>
    /// <remarks> McParameterElementGroups indicate lookup tables in the memory map. They
    /// refer to calibration parameters and are associated with a restricted category
    /// indicating the purpose of the group.</remarks>
    public interface IMcParameterElementGroup : IAutosarObject
    {
        /// <summary>
        /// Gets or sets the ShortLabel property of type <see cref="IIdentifier" />.
        /// </summary>
        /// <value> Short name of the group. It is required for the codeword translation.</value>
        IIdentifier ShortLabel { get; set; }

        /// <summary>
        /// Gets the RamLocationRef property of type <see cref="IVariableDataPrototypeObjectRef" />.
        /// </summary>
        /// <value> Demand to Ram memory. The non-volatile data</value>
        IVariableDataPrototypeObjectRef RamLocationRef { get; }

        /// <summary>
        /// Gets the RomLocationRef property of type <see cref="IParameterDataPrototypeObjectRef" />.
        /// </summary>
        /// <value> Demand to Rom memory. The non-volatile data</value>
        IParameterDataPrototypeObjectRef RomLocationRef { get; }

        /// <summary>
        /// Create a new element of type IIdentifier
        /// and initialize ShortLabel.
        /// </summary>
        /// <returns>The newly created element of type IIdentifier.</returns>
        IIdentifier CreateShortLabel();

    }
    #endregion

    /// <summary>
    /// Collection of IMcParameterElementGroup elements.
    /// </summary>
    public interface IMcParameterElementGroupCollection : IAutosarObjectCollection<IMcParameterElementGroup>
    {
        /// <summary>
        /// Create a new collection member and add it to the collection.
        /// </summary>
        /// <returns>The newly created collection member.</returns>
        new IMcParameterElementGroup AddNew();
    }

    #region Interface 

    /// <summary>
    /// Packages auxiliary information on SwData. The information can be used in both
    /// ways: to deliver it to the receiver of the boundaries of its partition or as
    /// a receiver of the information. Typically this for calibration and measuring
    /// purpose, but also other usage can be envisaged.
    /// </summary>
    /// <remarks> The purpose is to improve the human interaction with the system. It
    /// may help to properly address mechanisms for data access. The structure of the
    /// information is necessary to handle the data access process in both situations:
    /// (a) in partly interpreting the data in a central position and (2) in the decoding
    /// of the information.</remarks>
    public interface IMcSupportData : IAutosarObject
    {
        /// <summary>
        /// Gets the EmulationSupports property of type <see cref="IMcSwEmulationMethodSupportCollection" />.
        /// </summary>
        /// <value> Auxiliary composites defining two dimensional segments that need
        /// wirtual (emulated) and dual binary flash banks.</value>
        IMcSwEmulationMethodSupportCollection EmulationSupports { get; }

        /// <summary>
        /// Gets the McParameterInstances property of type <see cref="IMcDataInstanceCollection" />.
        /// </summary>
        /// <value> The list of calibration parameters.</value>
        IMcDataInstanceCollection McParameterInstances { get; }

        /// <summary>
        /// Gets the McVariableInstances property of type <see cref="IMcDataInstanceCollection" />.
        /// </summary>
        /// <value> The list of measurable variables.</value>
        IMcDataInstanceCollection McVariableInstances { get; }

        /// <summary>
        /// Gets the MeasurableSystemConstantValuesRefs property of type <see cref="ISwSystemconstantValueSetObjectRefCollection" />.
        /// </summary>
        /// <value> Provides a link to a specific value of SWSYSTEMCONST for a system
        /// version under calibration or measurement.</value>
        ISwSystemconstantValueSetObjectRefCollection MeasurableSystemConstantValuesRefs { get; }

        /// <summary>
        /// Gets or sets the RptSupportData property of type <see cref="IRptSupportData" />.
        /// </summary>
        /// <value> The McSupportData may contain information on how to conceptually
        /// access the MC instances that are listed and referenced here. Those concepts
        /// may be expressed in RPT terms.</value>
        IRptSupportData RptSupportData { get; set; }

        /// <summary>
        /// Create a new element of type IRptSupportData
        /// and initialize RptSupportData.
        /// </summary>
        /// <returns>The newly created element of type IRptSupportData.</returns>
        IRptSupportData CreateRptSupportData();
    }
    #endregion

    #region Interface

    /// <summary>
    /// Auxiliary element of type MC_Emulation_Method_Support indicating 2dim structures
    /// that need wirtual (emulated) and dual binary flash banks.
    /// </summary>
    /// <remarks> </remarks>
    public interface IMcSwEmulationMethodSupport : IAutosarObject, IHasVariationPoint
    {
        /// <summary>
        /// Gets or sets the ShortLabel property of type <see cref="IIdentifier" />.
        /// </summary>
        /// <value> The attribute identification is used to indicate a structure that
        /// belongs to a category, e.g. for organization purpose.</value>
        IIdentifier ShortLabel { get; set; }

        /// <summary>
        /// Gets or sets the Category property of type <see cref="IIdentifier" />.
        /// </summary>
        /// <value> Sort-of groups are allowed. Special consideration is required for
        /// a category f.i. named category2d, namely for two dimensional structures.
        /// In such case, the Basereference (base reference mechanism) is required.</value>
        IIdentifier Category { get; set; }

        /// <summary>
        /// Gets the BaseReferenceRef property of type <see cref="IVariableDataPrototypeObjectRef" />.
        /// </summary>
        /// <value> The Reference Table is the table that represents the RamMirrorSection
        /// of two dimensional structures that are organized in an ObjectContainer with
        /// the Castproperty xReferable for use as a ReferenceTable.</value>
        IVariableDataPrototypeObjectRef BaseReferenceRef { get; }

        /// <summary>
        /// Gets the ElementGroups property of type <see cref="IMcParameterElementGroupCollection" />.
        /// </summary>
        /// <value> This is a list that allows to group a set of ordinary lookup tables
        /// to structure parameter types of non-volatile data memory sections (e.g. NvM
        /// blocks).The XML-element is not used, when the group is not flexibly found
        /// like RamMirroSection and ReferenceTable.</value>
        IMcParameterElementGroupCollection ElementGroups { get; }

        /// <summary>
        /// Gets the ReferenceTableRef property of type <see cref="IVariableDataPrototypeObjectRef" />.
        /// </summary>
        /// <value> The Reference Table is the table that represents the RamMirrorSection
        /// of two dimensional structures that are organized in an ObjectContainer with
        /// the Castproperty xReferable for use as a ReferenceTable.</value>
        IVariableDataPrototypeObjectRef ReferenceTableRef { get; }

        /// <summary>
        /// Create a new element of type IIdentifier
        /// and initialize ShortLabel.
        /// </summary>
        /// <returns>The newly created element of type IIdentifier.</returns>
        IIdentifier CreateShortLabel();

        /// <summary>
        /// Create a new element of type IIdentifier
        /// and initialize Category.
        /// </summary>
        /// <returns>The newly created element of type IIdentifier.</returns>
        IIdentifier CreateCategory();

    }
    #endregion

    /// <summary>
    /// Collection of IMcSwEmulationMethodSupport elements.
    /// </summary>
    public interface IMcSwEmulationMethodSupportCollection : IAutosarObjectCollection<IMcSwEmulationMethodSupport>
    {
        /// <summary>
        /// Access to element by shortName.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Create a new collection member and add it to the collection.
        /// </summary>
        /// <returns>The newly created collection member.</returns>
        new IMcSwEmulationMethodSupport AddNew();
    }

    #region Interface

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMcdIdentifierObject : IAutosarObject
    {

        /// <summary>
        /// Gets or sets the Value property of type <see cref="String" />.
        /// </summary>
        /// <value> undocumented</value>
        string Value { get; set; }

    }
    #endregion

    #region Interface

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMeasuredExecutionTime : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IMultilanguageReferrable, IExecutionTime, IHasVariationPoint, IResourceConsumption_ExecutionTime
    {

        /// <summary>
        /// Gets or sets the MaximumExecutionTime property of type <see cref="IMultidimensionalTime" />.
        /// </summary>
        /// <value> undocumented</value>
        IMultidimensionalTime MaximumExecutionTime { get; set; }

        /// <summary>
        /// Gets or sets the MinimumExecutionTime property of type <see cref="IMultidimensionalTime" />.
        /// </summary>
        /// <value> undocumented</value>
        IMultidimensionalTime MinimumExecutionTime { get; set; }

        /// <summary>
        /// Gets or sets the NominalExecutionTime property of type <see cref="IMultidimensionalTime" />.
        /// </summary>
        /// <value> undocumented</value>
        IMultidimensionalTime NominalExecutionTime { get; set; }

        /// <summary>
        /// Create a new element of type IMultidimensionalTime
        /// and initialize MaximumExecutionTime.
        /// </summary>
        /// <returns>The newly created element of type IMultidimensionalTime.</returns>
        IMultidimensionalTime CreateMaximumExecutionTime();

        /// <summary>
        /// Create a new element of type IMultidimensionalTime
        /// and initialize MinimumExecutionTime.
        /// </summary>
        /// <returns>The newly created element of type IMultidimensionalTime.</returns>
        IMultidimensionalTime CreateMinimumExecutionTime();

        /// <summary>
        /// Create a new element of type IMultidimensionalTime
        /// and initialize NominalExecutionTime.
        /// </summary>
        /// <returns>The newly created element of type IMultidimensionalTime.</returns>
        IMultidimensionalTime CreateNominalExecutionTime();

    }
    #endregion

    #region Interface

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMeasuredHeapUsage : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IMultilanguageReferrable, IHeapUsage, IHasVariationPoint, IResourceConsumption_HeapUsage
    {

        /// <summary>
        /// Gets or sets the AverageMemoryConsumption property of type <see cref="String" />.
        /// </summary>
        /// <value> undocumented</value>
        string AverageMemoryConsumption { get; set; }

        /// <summary>
        /// Gets or sets the MaximumMemoryConsumption property of type <see cref="String" />.
        /// </summary>
        /// <value> undocumented</value>
        string MaximumMemoryConsumption { get; set; }

        /// <summary>
        /// Gets or sets the MinimumMemoryConsumption property of type <see cref="String" />.
        /// </summary>
        /// <value> undocumented</value>
        string MinimumMemoryConsumption { get; set; }

        /// <summary>
        /// Gets or sets the TestPattern property of type <see cref="String" />.
        /// </summary>
        /// <value> undocumented</value>
        string TestPattern { get; set; }

    }
    #endregion

    #region Interface

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMeasuredStackUsage : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IMultilanguageReferrable, IStackUsage, IHasVariationPoint, IResourceConsumption_StackUsage
    {

        /// <summary>
        /// Gets or sets the AverageMemoryConsumption property of type <see cref="String" />.
        /// </summary>
        /// <value> undocumented</value>
        string AverageMemoryConsumption { get; set; }

        /// <summary>
        /// Gets or sets the MaximumMemoryConsumption property of type <see cref="String" />.
        /// </summary>
        /// <value> undocumented</value>
        string MaximumMemoryConsumption { get; set; }

        /// <summary>
        /// Gets or sets the MinimumMemoryConsumption property of type <see cref="String" />.
        /// </summary>
        /// <value> undocumented</value>
        string MinimumMemoryConsumption { get; set; }

        /// <summary>
        /// Gets or sets the TestPattern property of type <see cref="String" />.
        /// </summary>
        /// <value> undocumented</value>
        string TestPattern { get; set; }

    }
    #endregion

    #region Interface

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMemorySection : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IMultilanguageReferrable, IHasVariationPoint
    {

        /// <summary>
        /// Gets or sets the Alignment property of type <see cref="String" />.
        /// </summary>
        /// <value> Alignment of the memory section.</value>
        string Alignment { get; set; }

        /// <summary>
        /// Gets the ExecutableEntityRefs property of type <see cref="IExecutableEntityObjectRefCollection" />.
        /// </summary>
        /// <value> Atomic software component executables which execution instances have
        /// been allocated to a certain memory section.</value>
        IExecutableEntityObjectRefCollection ExecutableEntityRefs { get; }

        /// <summary>
        /// Gets or sets the MemClassSymbol property of type <see cref="ICIdentifier" />.
        /// </summary>
        /// <value> The classification of a section is determined key word MemClassSymbol.
        /// Relevant keywords are VAR_xxx, CAL_xxx  or CONST.</value>
        ICIdentifier MemClassSymbol { get; set; }

        /// <summary>
        /// Gets the Options property of type <see cref="IIdentifierCollection" />.
        /// </summary>
        /// <value> Additional options for the compiler.</value>
        IIdentifierCollection Options { get; }

        /// <summary>
        /// Gets the PrefixRef property of type <see cref="ISectionNamePrefixObjectRef" />.
        /// </summary>
        /// <value> Refers to a section name prefix which shall be used by the compiler
        /// for the memory section. </value>
        ISectionNamePrefixObjectRef PrefixRef { get; }

        /// <summary>
        /// Gets or sets the Size property of type <see cref="String" />.
        /// </summary>
        /// <value> Size (height) of memory requested.</value>
        string Size { get; set; }

        /// <summary>
        /// Gets the SwAddrmethodRef property of type <see cref="ISwAddrMethodObjectRef" />.
        /// </summary>
        /// <value> Refers to a SwAddr method which shall be used by the compiler for
        /// the memory section.</value>
        ISwAddrMethodObjectRef SwAddrmethodRef { get; }

        /// <summary>
        /// Gets or sets the Symbol property of type <see cref="IIdentifier" />.
        /// </summary>
        /// <value> The sectionmay or shall be named. The name is subject to the Symbol role.</value>
        IIdentifier Symbol { get; set; }

        /// <summary>
        /// Create a new element of type ICIdentifier
        /// and initialize MemClassSymbol.
        /// </summary>
        /// <returns>The newly created element of type ICIdentifier.</returns>
        ICIdentifier CreateMemClassSymbol();

        /// <summary>
        /// Create a new element of type IIdentifier
        /// and initialize Symbol.
        /// </summary>
        /// <returns>The newly created element of type IIdentifier.</returns>
        IIdentifier CreateSymbol();

    }
    #endregion

    /// <summary>
    /// Collection of IMemorySection elements.
    /// </summary>
    /// <remarks> Clearly, a number of properties in addition to the size is required
    /// from program sections. A memory section shall come with a memory class configuration
    /// information. More attributes are possible specifying other aspects of the memory
    /// section.</remarks>
    public interface IMemorySectionCollection : IAutosarObjectCollection<IMemorySection>
    {
        /// <summary>
        /// Access to members by shortName.
        /// </summary>
        new IMemorySection this[string shortName] { get; set; }
        /// <summary>
        /// Create a new collection member and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new entity. This parameter is optional.
        /// The default value is null.</param>
        /// <returns>The newly created collection member.</returns>
        new IMemorySection AddNew(string shortName = null);
    }

    #region Interface

    /// <summary>
    /// Assignment of MemorySection to a Memory (technology) which is given by a HWElement
    /// in lower level models.
    /// </summary>
    /// <remarks> </remarks>
    public interface IMemorySectionLocation : IAutosarObject
    {
        /// <summary>
        /// Gets the ProvidedMemoryRef property of type <see cref="IHwElementObjectRef" />.
        /// </summary>
        /// <value> Reference to a HWElement, i.e.  a Memory that provides the MemorySection.
        /// </value>
        IHwElementObjectRef ProvidedMemoryRef { get; }

        /// <summary>
        /// Gets the SoftwareMemorySectionRef property of type <see cref="IMemorySectionObjectRef" />.
        /// </summary>
        /// <value> Reference to a MemorySection (which then is provided by the MemoryResource).
        /// </value>
        IMemorySectionObjectRef SoftwareMemorySectionRef { get; }
    }
    #endregion

    /// <summary>
    /// Collection of IMemorySectionLocation elements.
    /// </summary>
    public interface IMemorySectionLocationCollection : IAutosarObjectCollection<IMemorySectionLocation>
    {
        /// <summary>
        /// Create a new collection member and add it to the collection.
        /// </summary>
        /// <returns>The newly created collection member.</returns>
        new IMemorySectionLocation AddNew();
    }

    #region Interface

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMemorySectionObjectRef : IAutosarObject, IAutosarObjectRef, IRef
    {

        /// <summary>
        /// Gets or sets the Dest property of type enum <see cref="MemorySectionSubtypesEnum" />.
        /// </summary>
        /// <value> Returns or sets a value that indicates the type of the target element
        /// being referenced by this ObjectRef instance.</value>
        new MemorySectionSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the Target property of type <see cref="IMemorySection" />
        /// instance.
        /// </summary>
        /// <value> Returns or sets a value that indicates the target element being
        /// referenced by this ObjectRef instance.</value>
        new IMemorySection Target { get; set; }
    }
    #endregion

    #region Interface

    /// <summary>
    /// Information about memory usage by application modules.
    /// </summary>
    /// <remarks> This element is intended to be used to define the resource consumption
    /// of a code element in relation to a memory area (e.g. EEPROM or Flash).</remarks>
    public interface IMemoryUsage : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IMultilanguageReferrable
    {
        /// <summary>
        /// Gets or sets the MemoryConsumption property of type <see cref="String" />.
        /// </summary>
        /// <value> Memory consumption of the measured execution trace depending on the
        /// resolution.</value>
        string MemoryConsumption { get; set; }
    }
    #endregion

    /// <summary>
    /// Collection of IMemoryUsage elements.
    /// </summary>
    public interface IMemoryUsageCollection : IAutosarObjectCollection<IMemoryUsage>
    {
        /// <summary>
        /// Access to members by shortName.
        /// </summary>
        new IMemoryUsage this[string shortName] { get; set; }
        /// <summary>
        /// Create a new collection member and add it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the new entity. This parameter is optional.
        /// The default value is null.</param>
        /// <returns>The newly created collection member.</returns>
        new IMemoryUsage AddNew(string shortName = null);
    }

    #region Interface

    /// <summary>
    /// undocumented
    /// </summary>
    /// <remarks> </remarks>
    public interface IMetaClassNameObject : IAutosarObject
    {

        /// <summary>
        /// Gets or sets the Value property of type <see cref="String" />.
        /// </summary>
        /// <value> undocumented</value>
        string Value { get; set; }

    }
    #endregion

    /// <summary>
    /// Provides for the storage of the meta-data of a meta-data item.
    /// </summary>
    /// <remarks> </remarks>
    public interface IMetaDataItem : IAutosarObject
    {
        /// <summary>
        /// Gets or sets the Length property of type <see cref="String" />.
        /// </summary>
        /// <value> Gives the length of the meta-data item.</value>
        string Length { get; set; }

        /// <summary>
        /// Gets or sets the MetaDataItemType property of type <see cref="ITextValueSpecification" />.
        /// </summary>
        /// <value> Gives the type of the meta-data item.</value>
        ITextValueSpecification MetaDataItemType { get; set; }

        /// <summary>
        /// Create a new element of type ITextValueSpecification
        /// and initialize MetaDataItemType.
        /// </summary>
        /// <returns>The newly created element of type ITextValueSpecification.</returns>
        ITextValueSpecification CreateMetaDataItemType();

    }
}
