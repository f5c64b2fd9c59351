/*
 * Creates new package elements of many kinds and appends each one to this element collection, with
 * one method per element kind. Every method runs the same steps in the same order:
 * V4xxMain.Factory builds the object with a null argument, the object is added to this collection,
 * the optional short name is assigned, and the same typed reference is returned. The collection is
 * the only state these methods touch. They do not call one another, so they can be used in any
 * order. They do no duplicate-name checks of their own.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class ArPackage_ElementsCollection: AutosarObjectCollection<GalroDorPackage_Element>, GalroDorPackage_ElementsCollection
    {

		#region Methods

        /// <summary>
        /// Returns the new LIN sporadic frame that this collection now holds, so later edits made
        /// through the returned reference act on the stored element itself.
        /// </summary>
        public ILinSporadicFrame AddNewLinSporadicFrame(string shortName = null)
        {
            // The factory is passed null rather than shortName, so the name is applied separately
            // after insertion below.
            ILinSporadicFrame newObject = V4xxMain.Factory.CreateLinSporadicFrame(null);
            // Adding comes before naming, so the element is in the collection even when the caller
            // supplies no short name.
            this.Add(newObject);
            // A null shortName leaves ShortName as the factory produced it. Any other string is
            // assigned as given, with no trimming or validation here.
            if (shortName != null)
                newObject.ShortName = shortName;

            // The caller gets the specific interface type back, not the collection's element type,
            // so frame-specific members are reachable without a cast.
            return newObject;
        }

        /// <summary>
        /// Same create, add, then name sequence for a LIN TP configuration. Passing no argument
        /// keeps the factory-assigned name.
        /// </summary>
        public ILinTpConfig AddNewLinTpConfig(string shortName = null)
        {
            ILinTpConfig newObject = V4xxMain.Factory.CreateLinTpConfig(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a LIN unconditional frame and appends it. The name is set only after the frame
        /// is already part of this package's elements.
        /// </summary>
        public ILinUnconditionalFrame AddNewLinUnconditionalFrame(string shortName = null)
        {
            ILinUnconditionalFrame newObject = V4xxMain.Factory.CreateLinUnconditionalFrame(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Builds a log-and-trace interface and appends it. The returned reference is the stored
        /// element, so later changes through it are seen through this collection too.
        /// </summary>
        public ILogAndTraceInterface AddNewLogAndTraceInterface(string shortName = null)
        {
            // As in every method here, the factory call gets null, and naming is done after the
            // add.
            ILogAndTraceInterface newObject = V4xxMain.Factory.CreateLogAndTraceInterface(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a new log-and-trace message collection set. The optional shortName is applied
        /// only when it is not null.
        /// </summary>
        public ILogAndTraceMessageCollectionSet AddNewLogAndTraceMessageCollectionSet(string shortName = null)
        {
            ILogAndTraceMessageCollectionSet newObject = V4xxMain.Factory.CreateLogAndTraceMessageCollectionSet(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a mapping element of type ILtMessageCollectionToPortPrototypeMapping and stores
        /// it here. Only the short name is set; every other property is left as the factory
        /// produced it.
        /// </summary>
        public ILtMessageCollectionToPortPrototypeMapping AddNewLtMessageCollectionToPortPrototypeMapping(string shortName = null)
        {
            ILtMessageCollectionToPortPrototypeMapping newObject = V4xxMain.Factory.CreateLtMessageCollectionToPortPrototypeMapping(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends new MacSec global KaY properties. For example,
        /// AddNewMacSecGlobalKayProps("Kay1") adds the object first and then sets its ShortName to
        /// Kay1.
        /// </summary>
        public IMacSecGlobalKayProps AddNewMacSecGlobalKayProps(string shortName = null)
        {
            IMacSecGlobalKayProps newObject = V4xxMain.Factory.CreateMacSecGlobalKayProps(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a MacSec participant set and appends it. A call with no argument keeps the
        /// factory's name and does not clear it.
        /// </summary>
        public IMacSecParticipantSet AddNewMacSecParticipantSet(string shortName = null)
        {
            IMacSecParticipantSet newObject = V4xxMain.Factory.CreateMacSecParticipantSet(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Adds a machine element to this package. The caller must keep the returned reference to
        /// configure it further, because the collection gives no other handle here.
        /// </summary>
        public IMachine AddNewMachine(string shortName = null)
        {
            // The factory, not this collection, builds the instance. This method only places it
            // and names it.
            IMachine newObject = V4xxMain.Factory.CreateMachine(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a machine design. The sequence is identical to AddNewMachine, but the factory
        /// creates a different element type.
        /// </summary>
        public IMachineDesign AddNewMachineDesign(string shortName = null)
        {
            IMachineDesign newObject = V4xxMain.Factory.CreateMachineDesign(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a machine timing element. The name is assigned after Add, so it does not affect
        /// what is passed to Add.
        /// </summary>
        public IMachineTiming AddNewMachineTiming(string shortName = null)
        {
            IMachineTiming newObject = V4xxMain.Factory.CreateMachineTiming(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a new IMcFunction. With shortName null the ShortName property is never written
        /// in this method.
        /// </summary>
        public IMcFunction AddNewMcFunction(string shortName = null)
        {
            IMcFunction newObject = V4xxMain.Factory.CreateMcFunction(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a new IMcGroup. Each call adds one more element to the collection, whatever name
        /// is given.
        /// </summary>
        public IMcGroup AddNewMcGroup(string shortName = null)
        {
            IMcGroup newObject = V4xxMain.Factory.CreateMcGroup(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a mode declaration group and appends it to this package's elements. The name
        /// goes on last, just before the group is returned.
        /// </summary>
        public IModeDeclarationGroup AddNewModeDeclarationGroup(string shortName = null)
        {
            IModeDeclarationGroup newObject = V4xxMain.Factory.CreateModeDeclarationGroup(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Adds a mode declaration mapping set. The returned typed reference lets the caller fill
        /// in its mappings directly.
        /// </summary>
        public IModeDeclarationMappingSet AddNewModeDeclarationMappingSet(string shortName = null)
        {
            IModeDeclarationMappingSet newObject = V4xxMain.Factory.CreateModeDeclarationMappingSet(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a mode switch interface and appends it. Naming is optional and happens after
        /// insertion.
        /// </summary>
        public IModeSwitchInterface AddNewModeSwitchInterface(string shortName = null)
        {
            IModeSwitchInterface newObject = V4xxMain.Factory.CreateModeSwitchInterface(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a multiplexed I-PDU. Its layout is left entirely as the factory produced it, and
        /// only the short name is set here.
        /// </summary>
        public IMultiplexedIPdu AddNewMultiplexedIPdu(string shortName = null)
        {
            // A null argument is passed on purpose to the factory, matching every other creation
            // call in this class.
            IMultiplexedIPdu newObject = V4xxMain.Factory.CreateMultiplexedIPdu(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Adds a new INPdu element. Unlike the multiplexed PDU above, it is created by its own
        /// factory method CreateNPdu.
        /// </summary>
        public INPdu AddNewNPdu(string shortName = null)
        {
            INPdu newObject = V4xxMain.Factory.CreateNPdu(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a network handle port mapping and appends it. The short name is set only if the
        /// caller provides one.
        /// </summary>
        public INetworkHandlePortMapping AddNewNetworkHandlePortMapping(string shortName = null)
        {
            INetworkHandlePortMapping newObject = V4xxMain.Factory.CreateNetworkHandlePortMapping(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a network management port interface. The object is in the collection before any
        /// name is set on it.
        /// </summary>
        public INetworkManagementPortInterface AddNewNetworkManagementPortInterface(string shortName = null)
        {
            INetworkManagementPortInterface newObject = V4xxMain.Factory.CreateNetworkManagementPortInterface(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Adds an NM configuration element. If several are added, each one is appended separately,
        /// and no existing one is reused.
        /// </summary>
        public INmConfig AddNewNmConfig(string shortName = null)
        {
            INmConfig newObject = V4xxMain.Factory.CreateNmConfig(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates an INmHandleToFunctionGroupStateMapping, adds it, names it when asked, and
        /// returns it.
        /// </summary>
        public INmHandleToFunctionGroupStateMapping AddNewNmHandleToFunctionGroupStateMapping(string shortName = null)
        {
            INmHandleToFunctionGroupStateMapping newObject = V4xxMain.Factory.CreateNmHandleToFunctionGroupStateMapping(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends an INmInteractsWithSmMapping. As with all methods here, the name is written
        /// after the object is added.
        /// </summary>
        public INmInteractsWithSmMapping AddNewNmInteractsWithSmMapping(string shortName = null)
        {
            INmInteractsWithSmMapping newObject = V4xxMain.Factory.CreateNmInteractsWithSmMapping(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates an NM PDU and appends it to this package. The return value is the same instance
        /// that was added.
        /// </summary>
        public INmPdu AddNewNmPdu(string shortName = null)
        {
            // The factory output is stored through the INmPdu interface, which is also the return
            // type, so no conversion happens on return.
            INmPdu newObject = V4xxMain.Factory.CreateNmPdu(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Adds an NV block software component type. Ports and internal structure are left as
        /// created; only the name is applied.
        /// </summary>
        public INvBlockSwComponentType AddNewNvBlockSwComponentType(string shortName = null)
        {
            INvBlockSwComponentType newObject = V4xxMain.Factory.CreateNvBlockSwComponentType(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates an NV data interface and appends it. Omitting shortName leaves the name unset by
        /// this method.
        /// </summary>
        public INvDataInterface AddNewNvDataInterface(string shortName = null)
        {
            INvDataInterface newObject = V4xxMain.Factory.CreateNvDataInterface(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends an OS task proxy. Add and naming happen in the same order as in all the other
        /// methods here.
        /// </summary>
        public IOsTaskProxy AddNewOsTaskProxy(string shortName = null)
        {
            IOsTaskProxy newObject = V4xxMain.Factory.CreateOsTaskProxy(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a parameter interface and appends it. The typed return gives access to its
        /// parameter-specific members.
        /// </summary>
        public IParameterInterface AddNewParameterInterface(string shortName = null)
        {
            IParameterInterface newObject = V4xxMain.Factory.CreateParameterInterface(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Adds a parameter software component type. A null shortName means the ShortName setter is
        /// skipped entirely.
        /// </summary>
        public IParameterSwComponentType AddNewParameterSwComponentType(string shortName = null)
        {
            IParameterSwComponentType newObject = V4xxMain.Factory.CreateParameterSwComponentType(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates an IPdurIPduGroup element. The name is taken from shortName when that argument
        /// is not null.
        /// </summary>
        public IPdurIPduGroup AddNewPdurIPduGroup(string shortName = null)
        {
            IPdurIPduGroup newObject = V4xxMain.Factory.CreatePdurIPduGroup(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a persistency deployment element to crypto key slot mapping. Its references are
        /// not filled in here, and only the name may be set.
        /// </summary>
        public IPersistencyDeploymentElementToCryptoKeySlotMapping AddNewPersistencyDeploymentElementToCryptoKeySlotMapping(string shortName = null)
        {
            IPersistencyDeploymentElementToCryptoKeySlotMapping newObject = V4xxMain.Factory.CreatePersistencyDeploymentElementToCryptoKeySlotMapping(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Adds a persistency deployment to crypto key slot mapping. It is a separate type from the
        /// element-level mapping above and has its own factory call.
        /// </summary>
        public IPersistencyDeploymentToCryptoKeySlotMapping AddNewPersistencyDeploymentToCryptoKeySlotMapping(string shortName = null)
        {
            IPersistencyDeploymentToCryptoKeySlotMapping newObject = V4xxMain.Factory.CreatePersistencyDeploymentToCryptoKeySlotMapping(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a persistency deployment to DLT log sink mapping and appends it. The object is
        /// stored before it is named.
        /// </summary>
        public IPersistencyDeploymentToDltLogSinkMapping AddNewPersistencyDeploymentToDltLogSinkMapping(string shortName = null)
        {
            IPersistencyDeploymentToDltLogSinkMapping newObject = V4xxMain.Factory.CreatePersistencyDeploymentToDltLogSinkMapping(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a persistency file storage element. The optional name is applied after insertion
        /// into this collection.
        /// </summary>
        public IPersistencyFileStorage AddNewPersistencyFileStorage(string shortName = null)
        {
            // As elsewhere, the factory is passed null. The file storage gets its identity only
            // through the shortName assignment below.
            IPersistencyFileStorage newObject = V4xxMain.Factory.CreatePersistencyFileStorage(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Adds a persistency file storage interface, the interface counterpart of the storage
        /// element created just above.
        /// </summary>
        public IPersistencyFileStorageInterface AddNewPersistencyFileStorageInterface(string shortName = null)
        {
            IPersistencyFileStorageInterface newObject = V4xxMain.Factory.CreatePersistencyFileStorageInterface(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a persistency key-value storage and appends it. A call with no argument still
        /// adds an element.
        /// </summary>
        public IPersistencyKeyValueStorage AddNewPersistencyKeyValueStorage(string shortName = null)
        {
            IPersistencyKeyValueStorage newObject = V4xxMain.Factory.CreatePersistencyKeyValueStorage(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a persistency key-value storage interface. The returned reference is the one now
        /// held in the collection.
        /// </summary>
        public IPersistencyKeyValueStorageInterface AddNewPersistencyKeyValueStorageInterface(string shortName = null)
        {
            IPersistencyKeyValueStorageInterface newObject = V4xxMain.Factory.CreatePersistencyKeyValueStorageInterface(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a mapping from a port prototype to file storage and stores it. Only ShortName is
        /// touched after creation.
        /// </summary>
        public IPersistencyPortPrototypeToFileStorageMapping AddNewPersistencyPortPrototypeToFileStorageMapping(string shortName = null)
        {
            IPersistencyPortPrototypeToFileStorageMapping newObject = V4xxMain.Factory.CreatePersistencyPortPrototypeToFileStorageMapping(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a mapping from a port prototype to key-value storage and stores it, following
        /// the same create, add, name and return order.
        /// </summary>
        public IPersistencyPortPrototypeToKeyValueStorageMapping AddNewPersistencyPortPrototypeToKeyValueStorageMapping(string shortName = null)
        {
            IPersistencyPortPrototypeToKeyValueStorageMapping newObject = V4xxMain.Factory.CreatePersistencyPortPrototypeToKeyValueStorageMapping(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Adds a PHM contribution to machine mapping. The shortName parameter is optional and
        /// defaults to null.
        /// </summary>
        public IPhmContributionToMachineMapping AddNewPhmContributionToMachineMapping(string shortName = null)
        {
            IPhmContributionToMachineMapping newObject = V4xxMain.Factory.CreatePhmContributionToMachineMapping(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a PHM health channel interface. The name is set after Add, so it is not yet set
        /// when Add runs.
        /// </summary>
        public IPhmHealthChannelInterface AddNewPhmHealthChannelInterface(string shortName = null)
        {
            IPhmHealthChannelInterface newObject = V4xxMain.Factory.CreatePhmHealthChannelInterface(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a PHM health channel recovery notification interface and appends it to this
        /// package.
        /// </summary>
        public IPhmHealthChannelRecoveryNotificationInterface AddNewPhmHealthChannelRecoveryNotificationInterface(string shortName = null)
        {
            IPhmHealthChannelRecoveryNotificationInterface newObject = V4xxMain.Factory.CreatePhmHealthChannelRecoveryNotificationInterface(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Adds a PHM recovery action interface. The returned interface type exposes its members
        /// without casting.
        /// </summary>
        public IPhmRecoveryActionInterface AddNewPhmRecoveryActionInterface(string shortName = null)
        {
            IPhmRecoveryActionInterface newObject = V4xxMain.Factory.CreatePhmRecoveryActionInterface(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a PHM supervised entity interface. Each call appends exactly one new element.
        /// </summary>
        public IPhmSupervisedEntityInterface AddNewPhmSupervisedEntityInterface(string shortName = null)
        {
            IPhmSupervisedEntityInterface newObject = V4xxMain.Factory.CreatePhmSupervisedEntityInterface(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a PHM supervision recovery notification interface. The name is optional and is
        /// assigned last.
        /// </summary>
        public IPhmSupervisionRecoveryNotificationInterface AddNewPhmSupervisionRecoveryNotificationInterface(string shortName = null)
        {
            IPhmSupervisionRecoveryNotificationInterface newObject = V4xxMain.Factory.CreatePhmSupervisionRecoveryNotificationInterface(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a physical dimension and appends it. Its exponents and other values are left at
        /// the factory's defaults, and only the name is set here.
        /// </summary>
        public IPhysicalDimension AddNewPhysicalDimension(string shortName = null)
        {
            IPhysicalDimension newObject = V4xxMain.Factory.CreatePhysicalDimension(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Adds a physical dimension mapping set. Like every method here, it returns the added
        /// instance for further setup.
        /// </summary>
        public IPhysicalDimensionMappingSet AddNewPhysicalDimensionMappingSet(string shortName = null)
        {
            IPhysicalDimensionMappingSet newObject = V4xxMain.Factory.CreatePhysicalDimensionMappingSet(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a platform health management contribution and appends it. No name is written
        /// unless shortName is non-null.
        /// </summary>
        public IPlatformHealthManagementContribution AddNewPlatformHealthManagementContribution(string shortName = null)
        {
            IPlatformHealthManagementContribution newObject = V4xxMain.Factory.CreatePlatformHealthManagementContribution(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends an IPlatformModuleEthernetEndpointConfiguration. The object joins the collection
        /// before naming.
        /// </summary>
        public IPlatformModuleEthernetEndpointConfiguration AddNewPlatformModuleEthernetEndpointConfiguration(string shortName = null)
        {
            IPlatformModuleEthernetEndpointConfiguration newObject = V4xxMain.Factory.CreatePlatformModuleEthernetEndpointConfiguration(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a port interface mapping set and adds it. Its mappings must be added afterwards
        /// through the returned reference.
        /// </summary>
        public IPortInterfaceMappingSet AddNewPortInterfaceMappingSet(string shortName = null)
        {
            IPortInterfaceMappingSet newObject = V4xxMain.Factory.CreatePortInterfaceMappingSet(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Adds a port interface to data type mapping. The shortName argument, when given, becomes
        /// its ShortName.
        /// </summary>
        public IPortInterfaceToDataTypeMapping AddNewPortInterfaceToDataTypeMapping(string shortName = null)
        {
            IPortInterfaceToDataTypeMapping newObject = V4xxMain.Factory.CreatePortInterfaceToDataTypeMapping(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a port prototype blueprint and appends it to this package's elements.
        /// </summary>
        public IPortPrototypeBlueprint AddNewPortPrototypeBlueprint(string shortName = null)
        {
            IPortPrototypeBlueprint newObject = V4xxMain.Factory.CreatePortPrototypeBlueprint(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a post-build variant criterion. Insertion happens first and naming second, as in
        /// every method in this class.
        /// </summary>
        public IPostBuildVariantCriterion AddNewPostBuildVariantCriterion(string shortName = null)
        {
            IPostBuildVariantCriterion newObject = V4xxMain.Factory.CreatePostBuildVariantCriterion(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a post-build variant criterion value set. Omitting the name still stores the new
        /// set.
        /// </summary>
        public IPostBuildVariantCriterionValueSet AddNewPostBuildVariantCriterionValueSet(string shortName = null)
        {
            IPostBuildVariantCriterionValueSet newObject = V4xxMain.Factory.CreatePostBuildVariantCriterionValueSet(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Adds a predefined variant. The caller configures its variant content through the
        /// returned IPredefinedVariant.
        /// </summary>
        public IPredefinedVariant AddNewPredefinedVariant(string shortName = null)
        {
            IPredefinedVariant newObject = V4xxMain.Factory.CreatePredefinedVariant(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a process element and appends it. The name is applied only for a non-null
        /// argument.
        /// </summary>
        public IProcess AddNewProcess(string shortName = null)
        {
            // The process comes from the shared factory reached through V4xxMain, the same factory
            // used by all methods here.
            IProcess newObject = V4xxMain.Factory.CreateProcess(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a process design, created by a separate factory method from the process element
        /// above.
        /// </summary>
        public IProcessDesign AddNewProcessDesign(string shortName = null)
        {
            IProcessDesign newObject = V4xxMain.Factory.CreateProcessDesign(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a process design to machine design mapping and stores it before applying the
        /// optional name.
        /// </summary>
        public IProcessDesignToMachineDesignMapping AddNewProcessDesignToMachineDesignMapping(string shortName = null)
        {
            IProcessDesignToMachineDesignMapping newObject = V4xxMain.Factory.CreateProcessDesignToMachineDesignMapping(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Adds a process execution error element. The returned reference is the stored object.
        /// </summary>
        public IProcessExecutionError AddNewProcessExecutionError(string shortName = null)
        {
            IProcessExecutionError newObject = V4xxMain.Factory.CreateProcessExecutionError(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a process to machine mapping set and appends it to this collection.
        /// </summary>
        public IProcessToMachineMappingSet AddNewProcessToMachineMappingSet(string shortName = null)
        {
            IProcessToMachineMappingSet newObject = V4xxMain.Factory.CreateProcessToMachineMappingSet(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a mapping from a provided service instance to a software cluster design P-port
        /// prototype. Only the name is set after creation.
        /// </summary>
        public IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping AddNewProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping(string shortName = null)
        {
            IProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping newObject = V4xxMain.Factory.CreateProvidedServiceInstanceToSwClusterDesignPPortPrototypeMapping(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a provided SOME/IP service instance and adds it. Service IDs and other values
        /// are left as the factory made them.
        /// </summary>
        public IProvidedSomeipServiceInstance AddNewProvidedSomeipServiceInstance(string shortName = null)
        {
            IProvidedSomeipServiceInstance newObject = V4xxMain.Factory.CreateProvidedSomeipServiceInstance(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a provided user-defined service instance, named only when shortName is supplied.
        /// </summary>
        public IProvidedUserDefinedServiceInstance AddNewProvidedUserDefinedServiceInstance(string shortName = null)
        {
            IProvidedUserDefinedServiceInstance newObject = V4xxMain.Factory.CreateProvidedUserDefinedServiceInstance(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a rapid prototyping scenario and adds it. The typed return allows further setup.
        /// </summary>
        public IRapidPrototypingScenario AddNewRapidPrototypingScenario(string shortName = null)
        {
            IRapidPrototypingScenario newObject = V4xxMain.Factory.CreateRapidPrototypingScenario(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Adds a raw data stream client interface. The name is set after insertion.
        /// </summary>
        public IRawDataStreamClientInterface AddNewRawDataStreamClientInterface(string shortName = null)
        {
            IRawDataStreamClientInterface newObject = V4xxMain.Factory.CreateRawDataStreamClientInterface(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a raw data stream deployment and appends it. A null argument skips naming.
        /// </summary>
        public IRawDataStreamDeployment AddNewRawDataStreamDeployment(string shortName = null)
        {
            IRawDataStreamDeployment newObject = V4xxMain.Factory.CreateRawDataStreamDeployment(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a raw data stream grant design, following the same create, add and name order.
        /// </summary>
        public IRawDataStreamGrantDesign AddNewRawDataStreamGrantDesign(string shortName = null)
        {
            IRawDataStreamGrantDesign newObject = V4xxMain.Factory.CreateRawDataStreamGrantDesign(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Adds a raw data stream server interface, the server-side counterpart of the client
        /// interface above.
        /// </summary>
        public IRawDataStreamServerInterface AddNewRawDataStreamServerInterface(string shortName = null)
        {
            IRawDataStreamServerInterface newObject = V4xxMain.Factory.CreateRawDataStreamServerInterface(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a recovery notification and appends it to this package's elements.
        /// </summary>
        public IRecoveryNotification AddNewRecoveryNotification(string shortName = null)
        {
            IRecoveryNotification newObject = V4xxMain.Factory.CreateRecoveryNotification(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Adds a mapping from a recovery notification to a P-port prototype, then optionally names
        /// it.
        /// </summary>
        public IRecoveryNotificationToPPortPrototypeMapping AddNewRecoveryNotificationToPPortPrototypeMapping(string shortName = null)
        {
            IRecoveryNotificationToPPortPrototypeMapping newObject = V4xxMain.Factory.CreateRecoveryNotificationToPPortPrototypeMapping(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a mapping from a required service instance to a software cluster design R-port
        /// prototype. It mirrors the provided-side method above.
        /// </summary>
        public IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping AddNewRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping(string shortName = null)
        {
            IRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping newObject = V4xxMain.Factory.CreateRequiredServiceInstanceToSwClusterDesignRPortPrototypeMapping(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a required SOME/IP service instance and adds it. Its name is set only if one is
        /// given.
        /// </summary>
        public IRequiredSomeipServiceInstance AddNewRequiredSomeipServiceInstance(string shortName = null)
        {
            IRequiredSomeipServiceInstance newObject = V4xxMain.Factory.CreateRequiredSomeipServiceInstance(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a required user-defined service instance. The returned reference is the stored
        /// element.
        /// </summary>
        public IRequiredUserDefinedServiceInstance AddNewRequiredUserDefinedServiceInstance(string shortName = null)
        {
            IRequiredUserDefinedServiceInstance newObject = V4xxMain.Factory.CreateRequiredUserDefinedServiceInstance(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates an ISdgDef element and appends it. Naming follows insertion, as in every method
        /// here.
        /// </summary>
        public ISdgDef AddNewSdgDef(string shortName = null)
        {
            ISdgDef newObject = V4xxMain.Factory.CreateSdgDef(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Adds a SecOC secure communication properties element, created through the shared factory
        /// with a null argument.
        /// </summary>
        public ISecOcSecureComProps AddNewSecOcSecureComProps(string shortName = null)
        {
            ISecOcSecureComProps newObject = V4xxMain.Factory.CreateSecOcSecureComProps(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Creates a secure communication properties set and appends it. Its contents are added
        /// later through the returned reference.
        /// </summary>
        public ISecureCommunicationPropsSet AddNewSecureCommunicationPropsSet(string shortName = null)
        {
            ISecureCommunicationPropsSet newObject = V4xxMain.Factory.CreateSecureCommunicationPropsSet(null);
            this.Add(newObject);
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

        /// <summary>
        /// Appends a secured I-PDU, the last element kind in this group. It is added first, then
        /// named when shortName is not null.
        /// </summary>
        public ISecuredIPdu AddNewSecuredIPdu(string shortName = null)
        {
            ISecuredIPdu newObject = V4xxMain.Factory.CreateSecuredIPdu(null);
            this.Add(newObject);
            // With a non-null shortName such as "SecPdu1", ShortName becomes exactly that string.
            // With null, it keeps the value the factory gave it.
            if (shortName != null)
                newObject.ShortName = shortName;

            return newObject;
        }

		#endregion
	}
}
