using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// ArPackage_ElementsCollection class.
    /// Defines the implementation of the <see cref="GalroDorPackage_ElementsCollection">GalroDorPackage_ElementsCollection</see> interface.
    /// </summary>
    public partial class ArPackage_ElementsCollection : AutosarObjectCollection<GalroDorPackage_Element>, GalroDorPackage_ElementsCollection
    {
        /// <summary>
        /// Adds a new element of type <see cref="ISecurityEventContextDataDefinition">ISecurityEventContextDataDefinition</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISecurityEventContextDataDefinition.</returns>
        public ISecurityEventContextDataDefinition AddNewSecurityEventContextDataDefinition(string? shortName = null)
        {
            // The factory argument is always null here, so every element kind is built the same
            // way and differs only in the factory method called.
            var newSecurityEventContextDataDefinition = V4xxMain.Factory.CreateSecurityEventContextDataDefinition(null);
            // The element joins the collection before it gets a short name, so anything that Add
            // observes on the new element sees it still unnamed.
            Add(newSecurityEventContextDataDefinition);

            // Only null skips naming; an empty or whitespace string is still assigned as given,
            // and no uniqueness check against other elements happens here.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSecurityEventContextDataDefinition).ShortName = shortName;
            }
            // The caller gets the same instance that now sits in the collection, so later edits to
            // it show up in the package.
            return newSecurityEventContextDataDefinition;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISecurityEventContextMappingApplication">ISecurityEventContextMappingApplication</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISecurityEventContextMappingApplication.</returns>
        public ISecurityEventContextMappingApplication AddNewSecurityEventContextMappingApplication(string? shortName = null)
        {
            // Built with a null factory argument, like every other element kind in this
            // collection.
            var newSecurityEventContextMappingApplication = V4xxMain.Factory.CreateSecurityEventContextMappingApplication(null);
            // Added before naming, so the collection holds the element even if the later name
            // assignment throws.
            Add(newSecurityEventContextMappingApplication);

            // A null shortName leaves whatever name the factory gave; any other string, empty
            // included, replaces it.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSecurityEventContextMappingApplication).ShortName = shortName;
            }
            // Returns the instance already held by the collection, not a copy.
            return newSecurityEventContextMappingApplication;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISecurityEventContextMappingBswModule">ISecurityEventContextMappingBswModule</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISecurityEventContextMappingBswModule.</returns>
        public ISecurityEventContextMappingBswModule AddNewSecurityEventContextMappingBswModule(string? shortName = null)
        {
            // Same create, add, then name order as the other methods, which keeps all element
            // kinds consistent.
            var newSecurityEventContextMappingBswModule = V4xxMain.Factory.CreateSecurityEventContextMappingBswModule(null);
            Add(newSecurityEventContextMappingBswModule);

            // The explicit cast to IAutosarReferrableObject fails with InvalidCastException if the
            // created object does not implement it, after Add has already run.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSecurityEventContextMappingBswModule).ShortName = shortName;
            }
            return newSecurityEventContextMappingBswModule;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISecurityEventContextMappingCommConnector">ISecurityEventContextMappingCommConnector</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISecurityEventContextMappingCommConnector.</returns>
        public ISecurityEventContextMappingCommConnector AddNewSecurityEventContextMappingCommConnector(string? shortName = null)
        {
            // Built with a null factory argument, like its siblings.
            var newSecurityEventContextMappingCommConnector = V4xxMain.Factory.CreateSecurityEventContextMappingCommConnector(null);
            Add(newSecurityEventContextMappingCommConnector);

            // Null means no name is set; an empty string is assigned like any other value.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSecurityEventContextMappingCommConnector).ShortName = shortName;
            }
            return newSecurityEventContextMappingCommConnector;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISecurityEventContextMappingFunctionalCluster">ISecurityEventContextMappingFunctionalCluster</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISecurityEventContextMappingFunctionalCluster.</returns>
        public ISecurityEventContextMappingFunctionalCluster AddNewSecurityEventContextMappingFunctionalCluster(string? shortName = null)
        {
            // The new element is unnamed until the check below, so the name cannot take part in
            // Add.
            var newSecurityEventContextMappingFunctionalCluster = V4xxMain.Factory.CreateSecurityEventContextMappingFunctionalCluster(null);
            Add(newSecurityEventContextMappingFunctionalCluster);

            // Duplicate short names among siblings are not rejected by this method.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSecurityEventContextMappingFunctionalCluster).ShortName = shortName;
            }
            return newSecurityEventContextMappingFunctionalCluster;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISecurityEventDefinition">ISecurityEventDefinition</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISecurityEventDefinition.</returns>
        public ISecurityEventDefinition AddNewSecurityEventDefinition(string? shortName = null)
        {
            // Same pattern: create with null, add, then name when a name is given.
            var newSecurityEventDefinition = V4xxMain.Factory.CreateSecurityEventDefinition(null);
            Add(newSecurityEventDefinition);

            // ShortName is written through IAutosarReferrableObject rather than through
            // ISecurityEventDefinition.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSecurityEventDefinition).ShortName = shortName;
            }
            return newSecurityEventDefinition;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISecurityEventFilterChain">ISecurityEventFilterChain</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISecurityEventFilterChain.</returns>
        public ISecurityEventFilterChain AddNewSecurityEventFilterChain(string? shortName = null)
        {
            // Follows the shared create, add, name order.
            var newSecurityEventFilterChain = V4xxMain.Factory.CreateSecurityEventFilterChain(null);
            Add(newSecurityEventFilterChain);

            // Passing no argument and passing null both leave the short name unassigned here.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSecurityEventFilterChain).ShortName = shortName;
            }
            return newSecurityEventFilterChain;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISecurityEventMapping">ISecurityEventMapping</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISecurityEventMapping.</returns>
        public ISecurityEventMapping AddNewSecurityEventMapping(string? shortName = null)
        {
            // Built with a null factory argument before insertion.
            var newSecurityEventMapping = V4xxMain.Factory.CreateSecurityEventMapping(null);
            Add(newSecurityEventMapping);

            // Any non-null string, empty included, becomes the short name.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSecurityEventMapping).ShortName = shortName;
            }
            return newSecurityEventMapping;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISecurityEventReportInstanceDefinition">ISecurityEventReportInstanceDefinition</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISecurityEventReportInstanceDefinition.</returns>
        public ISecurityEventReportInstanceDefinition AddNewSecurityEventReportInstanceDefinition(string? shortName = null)
        {
            // Added to the collection first, so the element is present even when no name follows.
            var newSecurityEventReportInstanceDefinition = V4xxMain.Factory.CreateSecurityEventReportInstanceDefinition(null);
            Add(newSecurityEventReportInstanceDefinition);

            // The name is set only after the element is in the collection.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSecurityEventReportInstanceDefinition).ShortName = shortName;
            }
            return newSecurityEventReportInstanceDefinition;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISecurityEventReportInstanceValue">ISecurityEventReportInstanceValue</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISecurityEventReportInstanceValue.</returns>
        public ISecurityEventReportInstanceValue AddNewSecurityEventReportInstanceValue(string? shortName = null)
        {
            // Same create, add, name order as the other kinds.
            var newSecurityEventReportInstanceValue = V4xxMain.Factory.CreateSecurityEventReportInstanceValue(null);
            Add(newSecurityEventReportInstanceValue);

            // Null is the only value that skips naming.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSecurityEventReportInstanceValue).ShortName = shortName;
            }
            return newSecurityEventReportInstanceValue;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISecurityEventReportInterface">ISecurityEventReportInterface</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISecurityEventReportInterface.</returns>
        public ISecurityEventReportInterface AddNewSecurityEventReportInterface(string? shortName = null)
        {
            // Built with a null factory argument, like every kind here.
            var newSecurityEventReportInterface = V4xxMain.Factory.CreateSecurityEventReportInterface(null);
            Add(newSecurityEventReportInterface);

            // No trimming or validation of the name happens in this method.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSecurityEventReportInterface).ShortName = shortName;
            }
            return newSecurityEventReportInterface;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISecurityEventReportToSecurityEventDefinitionMapping">ISecurityEventReportToSecurityEventDefinitionMapping</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISecurityEventReportToSecurityEventDefinitionMapping.</returns>
        public ISecurityEventReportToSecurityEventDefinitionMapping AddNewSecurityEventReportToSecurityEventDefinitionMapping(string? shortName = null)
        {
            // The shared pattern also holds for this long-named mapping kind.
            var newSecurityEventReportToSecurityEventDefinitionMapping = V4xxMain.Factory.CreateSecurityEventReportToSecurityEventDefinitionMapping(null);
            Add(newSecurityEventReportToSecurityEventDefinitionMapping);

            // A null shortName leaves the factory's default in place.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSecurityEventReportToSecurityEventDefinitionMapping).ShortName = shortName;
            }
            return newSecurityEventReportToSecurityEventDefinitionMapping;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISenderReceiverInterface">ISenderReceiverInterface</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISenderReceiverInterface.</returns>
        public ISenderReceiverInterface AddNewSenderReceiverInterface(string? shortName = null)
        {
            // Created, then added, then optionally named.
            var newSenderReceiverInterface = V4xxMain.Factory.CreateSenderReceiverInterface(null);
            Add(newSenderReceiverInterface);

            // ShortName is assigned through the referrable interface cast.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSenderReceiverInterface).ShortName = shortName;
            }
            return newSenderReceiverInterface;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISensorActuatorSwComponentType">ISensorActuatorSwComponentType</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISensorActuatorSwComponentType.</returns>
        public ISensorActuatorSwComponentType AddNewSensorActuatorSwComponentType(string? shortName = null)
        {
            // Same null factory argument as the other element kinds.
            var newSensorActuatorSwComponentType = V4xxMain.Factory.CreateSensorActuatorSwComponentType(null);
            Add(newSensorActuatorSwComponentType);

            // An empty string is assigned; only null skips this step.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSensorActuatorSwComponentType).ShortName = shortName;
            }
            return newSensorActuatorSwComponentType;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISerializationTechnology">ISerializationTechnology</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISerializationTechnology.</returns>
        public ISerializationTechnology AddNewSerializationTechnology(string? shortName = null)
        {
            // Added before naming, like the other methods.
            var newSerializationTechnology = V4xxMain.Factory.CreateSerializationTechnology(null);
            Add(newSerializationTechnology);

            // Duplicate names are not checked here.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSerializationTechnology).ShortName = shortName;
            }
            return newSerializationTechnology;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IServiceInstanceCollectionSet">IServiceInstanceCollectionSet</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IServiceInstanceCollectionSet.</returns>
        public IServiceInstanceCollectionSet AddNewServiceInstanceCollectionSet(string? shortName = null)
        {
            // Follows the create, add, name order.
            var newServiceInstanceCollectionSet = V4xxMain.Factory.CreateServiceInstanceCollectionSet(null);
            Add(newServiceInstanceCollectionSet);

            // Null leaves the element unnamed by this method.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newServiceInstanceCollectionSet).ShortName = shortName;
            }
            return newServiceInstanceCollectionSet;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IServiceInstanceToPortPrototypeMapping">IServiceInstanceToPortPrototypeMapping</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IServiceInstanceToPortPrototypeMapping.</returns>
        public IServiceInstanceToPortPrototypeMapping AddNewServiceInstanceToPortPrototypeMapping(string? shortName = null)
        {
            // Built with a null factory argument.
            var newServiceInstanceToPortPrototypeMapping = V4xxMain.Factory.CreateServiceInstanceToPortPrototypeMapping(null);
            Add(newServiceInstanceToPortPrototypeMapping);

            // The name is written after Add, so Add sees the element without it.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newServiceInstanceToPortPrototypeMapping).ShortName = shortName;
            }
            return newServiceInstanceToPortPrototypeMapping;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IServiceInstanceToSignalMapping">IServiceInstanceToSignalMapping</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IServiceInstanceToSignalMapping.</returns>
        public IServiceInstanceToSignalMapping AddNewServiceInstanceToSignalMapping(string? shortName = null)
        {
            // Same pattern as the sibling methods.
            var newServiceInstanceToSignalMapping = V4xxMain.Factory.CreateServiceInstanceToSignalMapping(null);
            Add(newServiceInstanceToSignalMapping);

            // Any non-null value, including an empty one, is stored as given.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newServiceInstanceToSignalMapping).ShortName = shortName;
            }
            return newServiceInstanceToSignalMapping;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IServiceInterface">IServiceInterface</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IServiceInterface.</returns>
        public IServiceInterface AddNewServiceInterface(string? shortName = null)
        {
            // Created with null and added before naming.
            var newServiceInterface = V4xxMain.Factory.CreateServiceInterface(null);
            Add(newServiceInterface);

            // Null skips naming; everything else is assigned.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newServiceInterface).ShortName = shortName;
            }
            return newServiceInterface;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IServiceInterfaceEventMapping">IServiceInterfaceEventMapping</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IServiceInterfaceEventMapping.</returns>
        public IServiceInterfaceEventMapping AddNewServiceInterfaceEventMapping(string? shortName = null)
        {
            // Follows the shared create, add, name order.
            var newServiceInterfaceEventMapping = V4xxMain.Factory.CreateServiceInterfaceEventMapping(null);
            Add(newServiceInterfaceEventMapping);

            // The cast throws if the created object does not implement IAutosarReferrableObject,
            // after it has already been added.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newServiceInterfaceEventMapping).ShortName = shortName;
            }
            return newServiceInterfaceEventMapping;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IServiceInterfaceFieldMapping">IServiceInterfaceFieldMapping</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IServiceInterfaceFieldMapping.</returns>
        public IServiceInterfaceFieldMapping AddNewServiceInterfaceFieldMapping(string? shortName = null)
        {
            // Built with a null factory argument.
            var newServiceInterfaceFieldMapping = V4xxMain.Factory.CreateServiceInterfaceFieldMapping(null);
            Add(newServiceInterfaceFieldMapping);

            // No validation of the short name happens here.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newServiceInterfaceFieldMapping).ShortName = shortName;
            }
            return newServiceInterfaceFieldMapping;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IServiceInterfaceMethodMapping">IServiceInterfaceMethodMapping</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IServiceInterfaceMethodMapping.</returns>
        public IServiceInterfaceMethodMapping AddNewServiceInterfaceMethodMapping(string? shortName = null)
        {
            // Same pattern as the sibling methods.
            var newServiceInterfaceMethodMapping = V4xxMain.Factory.CreateServiceInterfaceMethodMapping(null);
            Add(newServiceInterfaceMethodMapping);

            // Only null leaves the name unassigned.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newServiceInterfaceMethodMapping).ShortName = shortName;
            }
            return newServiceInterfaceMethodMapping;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IServiceInterfacePedigree">IServiceInterfacePedigree</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IServiceInterfacePedigree.</returns>
        public IServiceInterfacePedigree AddNewServiceInterfacePedigree(string? shortName = null)
        {
            // Added to the collection before any name is set.
            var newServiceInterfacePedigree = V4xxMain.Factory.CreateServiceInterfacePedigree(null);
            Add(newServiceInterfacePedigree);

            // An empty string is still assigned as the name.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newServiceInterfacePedigree).ShortName = shortName;
            }
            return newServiceInterfacePedigree;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IServiceInterfaceTriggerMapping">IServiceInterfaceTriggerMapping</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IServiceInterfaceTriggerMapping.</returns>
        public IServiceInterfaceTriggerMapping AddNewServiceInterfaceTriggerMapping(string? shortName = null)
        {
            // Created with null, added, then named.
            var newServiceInterfaceTriggerMapping = V4xxMain.Factory.CreateServiceInterfaceTriggerMapping(null);
            Add(newServiceInterfaceTriggerMapping);

            // Null is the only skip condition.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newServiceInterfaceTriggerMapping).ShortName = shortName;
            }
            return newServiceInterfaceTriggerMapping;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IServiceProxySwComponentType">IServiceProxySwComponentType</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IServiceProxySwComponentType.</returns>
        public IServiceProxySwComponentType AddNewServiceProxySwComponentType(string? shortName = null)
        {
            // Same pattern as the other kinds.
            var newServiceProxySwComponentType = V4xxMain.Factory.CreateServiceProxySwComponentType(null);
            Add(newServiceProxySwComponentType);

            // No uniqueness check is made against sibling short names.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newServiceProxySwComponentType).ShortName = shortName;
            }
            return newServiceProxySwComponentType;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IServiceSwComponentType">IServiceSwComponentType</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IServiceSwComponentType.</returns>
        public IServiceSwComponentType AddNewServiceSwComponentType(string? shortName = null)
        {
            // Built with a null factory argument.
            var newServiceSwComponentType = V4xxMain.Factory.CreateServiceSwComponentType(null);
            Add(newServiceSwComponentType);

            // Null leaves the factory's default name in place.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newServiceSwComponentType).ShortName = shortName;
            }
            return newServiceSwComponentType;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IServiceTiming">IServiceTiming</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IServiceTiming.</returns>
        public IServiceTiming AddNewServiceTiming(string? shortName = null)
        {
            // Added before naming, like every method here.
            var newServiceTiming = V4xxMain.Factory.CreateServiceTiming(null);
            Add(newServiceTiming);

            // Any non-null string becomes the short name as given.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newServiceTiming).ShortName = shortName;
            }
            return newServiceTiming;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISignalServiceTranslationPropsSet">ISignalServiceTranslationPropsSet</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISignalServiceTranslationPropsSet.</returns>
        public ISignalServiceTranslationPropsSet AddNewSignalServiceTranslationPropsSet(string? shortName = null)
        {
            // Follows the shared create, add, name order.
            var newSignalServiceTranslationPropsSet = V4xxMain.Factory.CreateSignalServiceTranslationPropsSet(null);
            Add(newSignalServiceTranslationPropsSet);

            // Null skips naming.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSignalServiceTranslationPropsSet).ShortName = shortName;
            }
            return newSignalServiceTranslationPropsSet;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISmInteractsWithNmMapping">ISmInteractsWithNmMapping</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISmInteractsWithNmMapping.</returns>
        public ISmInteractsWithNmMapping AddNewSmInteractsWithNmMapping(string? shortName = null)
        {
            // Same null factory argument as the other kinds.
            var newSmInteractsWithNmMapping = V4xxMain.Factory.CreateSmInteractsWithNmMapping(null);
            Add(newSmInteractsWithNmMapping);

            // An empty string is assigned; only null is skipped.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSmInteractsWithNmMapping).ShortName = shortName;
            }
            return newSmInteractsWithNmMapping;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISoAdRoutingGroup">ISoAdRoutingGroup</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISoAdRoutingGroup.</returns>
        public ISoAdRoutingGroup AddNewSoAdRoutingGroup(string? shortName = null)
        {
            // Created, added, then optionally named.
            var newSoAdRoutingGroup = V4xxMain.Factory.CreateSoAdRoutingGroup(null);
            Add(newSoAdRoutingGroup);

            // The name is assigned after insertion.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSoAdRoutingGroup).ShortName = shortName;
            }
            return newSoAdRoutingGroup;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISocketConnectionIpduIdentifierSet">ISocketConnectionIpduIdentifierSet</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISocketConnectionIpduIdentifierSet.</returns>
        public ISocketConnectionIpduIdentifierSet AddNewSocketConnectionIpduIdentifierSet(string? shortName = null)
        {
            // Same pattern as the sibling methods.
            var newSocketConnectionIpduIdentifierSet = V4xxMain.Factory.CreateSocketConnectionIpduIdentifierSet(null);
            Add(newSocketConnectionIpduIdentifierSet);

            // Null means no name is assigned here.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSocketConnectionIpduIdentifierSet).ShortName = shortName;
            }
            return newSocketConnectionIpduIdentifierSet;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISoftwareCluster">ISoftwareCluster</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISoftwareCluster.</returns>
        public ISoftwareCluster AddNewSoftwareCluster(string? shortName = null)
        {
            // Built with a null factory argument.
            var newSoftwareCluster = V4xxMain.Factory.CreateSoftwareCluster(null);
            Add(newSoftwareCluster);

            // No duplicate or format check is made on the name.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSoftwareCluster).ShortName = shortName;
            }
            return newSoftwareCluster;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISoftwareClusterDesign">ISoftwareClusterDesign</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISoftwareClusterDesign.</returns>
        public ISoftwareClusterDesign AddNewSoftwareClusterDesign(string? shortName = null)
        {
            // Added before naming.
            var newSoftwareClusterDesign = V4xxMain.Factory.CreateSoftwareClusterDesign(null);
            Add(newSoftwareClusterDesign);

            // Only null skips naming.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSoftwareClusterDesign).ShortName = shortName;
            }
            return newSoftwareClusterDesign;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISoftwareClusterDiagnosticDeploymentProps">ISoftwareClusterDiagnosticDeploymentProps</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISoftwareClusterDiagnosticDeploymentProps.</returns>
        public ISoftwareClusterDiagnosticDeploymentProps AddNewSoftwareClusterDiagnosticDeploymentProps(string? shortName = null)
        {
            // Follows the shared create, add, name order.
            var newSoftwareClusterDiagnosticDeploymentProps = V4xxMain.Factory.CreateSoftwareClusterDiagnosticDeploymentProps(null);
            Add(newSoftwareClusterDiagnosticDeploymentProps);

            // Any non-null value is stored as given.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSoftwareClusterDiagnosticDeploymentProps).ShortName = shortName;
            }
            return newSoftwareClusterDiagnosticDeploymentProps;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISoftwarePackage">ISoftwarePackage</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISoftwarePackage.</returns>
        public ISoftwarePackage AddNewSoftwarePackage(string? shortName = null)
        {
            // Same pattern as the other kinds.
            var newSoftwarePackage = V4xxMain.Factory.CreateSoftwarePackage(null);
            Add(newSoftwarePackage);

            // Null leaves the element unnamed by this method.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSoftwarePackage).ShortName = shortName;
            }
            return newSoftwarePackage;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISomeipDataPrototypeTransformationProps">ISomeipDataPrototypeTransformationProps</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISomeipDataPrototypeTransformationProps.</returns>
        public ISomeipDataPrototypeTransformationProps AddNewSomeipDataPrototypeTransformationProps(string? shortName = null)
        {
            // Built with a null factory argument.
            var newSomeipDataPrototypeTransformationProps = V4xxMain.Factory.CreateSomeipDataPrototypeTransformationProps(null);
            Add(newSomeipDataPrototypeTransformationProps);

            // An empty string is still assigned.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSomeipDataPrototypeTransformationProps).ShortName = shortName;
            }
            return newSomeipDataPrototypeTransformationProps;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISomeipRemoteMulticastConfig">ISomeipRemoteMulticastConfig</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISomeipRemoteMulticastConfig.</returns>
        public ISomeipRemoteMulticastConfig AddNewSomeipRemoteMulticastConfig(string? shortName = null)
        {
            // Created, added, then named.
            var newSomeipRemoteMulticastConfig = V4xxMain.Factory.CreateSomeipRemoteMulticastConfig(null);
            Add(newSomeipRemoteMulticastConfig);

            // Null is the only skip condition.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSomeipRemoteMulticastConfig).ShortName = shortName;
            }
            return newSomeipRemoteMulticastConfig;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISomeipRemoteUnicastConfig">ISomeipRemoteUnicastConfig</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISomeipRemoteUnicastConfig.</returns>
        public ISomeipRemoteUnicastConfig AddNewSomeipRemoteUnicastConfig(string? shortName = null)
        {
            // Same pattern as the sibling methods.
            var newSomeipRemoteUnicastConfig = V4xxMain.Factory.CreateSomeipRemoteUnicastConfig(null);
            Add(newSomeipRemoteUnicastConfig);

            // The name is assigned after Add has run.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSomeipRemoteUnicastConfig).ShortName = shortName;
            }
            return newSomeipRemoteUnicastConfig;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISomeipSdClientEventGroupTimingConfig">ISomeipSdClientEventGroupTimingConfig</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISomeipSdClientEventGroupTimingConfig.</returns>
        public ISomeipSdClientEventGroupTimingConfig AddNewSomeipSdClientEventGroupTimingConfig(string? shortName = null)
        {
            // Built with a null factory argument.
            var newSomeipSdClientEventGroupTimingConfig = V4xxMain.Factory.CreateSomeipSdClientEventGroupTimingConfig(null);
            Add(newSomeipSdClientEventGroupTimingConfig);

            // No validation of the name happens here.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSomeipSdClientEventGroupTimingConfig).ShortName = shortName;
            }
            return newSomeipSdClientEventGroupTimingConfig;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISomeipSdClientServiceInstanceConfig">ISomeipSdClientServiceInstanceConfig</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISomeipSdClientServiceInstanceConfig.</returns>
        public ISomeipSdClientServiceInstanceConfig AddNewSomeipSdClientServiceInstanceConfig(string? shortName = null)
        {
            // Follows the shared create, add, name order.
            var newSomeipSdClientServiceInstanceConfig = V4xxMain.Factory.CreateSomeipSdClientServiceInstanceConfig(null);
            Add(newSomeipSdClientServiceInstanceConfig);

            // Null leaves the factory's default in place.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSomeipSdClientServiceInstanceConfig).ShortName = shortName;
            }
            return newSomeipSdClientServiceInstanceConfig;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISomeipSdServerEventGroupTimingConfig">ISomeipSdServerEventGroupTimingConfig</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISomeipSdServerEventGroupTimingConfig.</returns>
        public ISomeipSdServerEventGroupTimingConfig AddNewSomeipSdServerEventGroupTimingConfig(string? shortName = null)
        {
            // Same pattern as the other kinds.
            var newSomeipSdServerEventGroupTimingConfig = V4xxMain.Factory.CreateSomeipSdServerEventGroupTimingConfig(null);
            Add(newSomeipSdServerEventGroupTimingConfig);

            // Any non-null string becomes the short name.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSomeipSdServerEventGroupTimingConfig).ShortName = shortName;
            }
            return newSomeipSdServerEventGroupTimingConfig;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISomeipSdServerServiceInstanceConfig">ISomeipSdServerServiceInstanceConfig</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISomeipSdServerServiceInstanceConfig.</returns>
        public ISomeipSdServerServiceInstanceConfig AddNewSomeipSdServerServiceInstanceConfig(string? shortName = null)
        {
            // Created with null and added before naming.
            var newSomeipSdServerServiceInstanceConfig = V4xxMain.Factory.CreateSomeipSdServerServiceInstanceConfig(null);
            Add(newSomeipSdServerServiceInstanceConfig);

            // Only null skips this step.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSomeipSdServerServiceInstanceConfig).ShortName = shortName;
            }
            return newSomeipSdServerServiceInstanceConfig;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISomeipServiceInstanceToMachineMapping">ISomeipServiceInstanceToMachineMapping</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISomeipServiceInstanceToMachineMapping.</returns>
        public ISomeipServiceInstanceToMachineMapping AddNewSomeipServiceInstanceToMachineMapping(string? shortName = null)
        {
            // Same pattern as the sibling methods.
            var newSomeipServiceInstanceToMachineMapping = V4xxMain.Factory.CreateSomeipServiceInstanceToMachineMapping(null);
            Add(newSomeipServiceInstanceToMachineMapping);

            // Duplicate names are not rejected here.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSomeipServiceInstanceToMachineMapping).ShortName = shortName;
            }
            return newSomeipServiceInstanceToMachineMapping;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISomeipServiceInterfaceDeployment">ISomeipServiceInterfaceDeployment</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISomeipServiceInterfaceDeployment.</returns>
        public ISomeipServiceInterfaceDeployment AddNewSomeipServiceInterfaceDeployment(string? shortName = null)
        {
            // Built with a null factory argument.
            var newSomeipServiceInterfaceDeployment = V4xxMain.Factory.CreateSomeipServiceInterfaceDeployment(null);
            Add(newSomeipServiceInterfaceDeployment);

            // An empty string is assigned like any other value.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSomeipServiceInterfaceDeployment).ShortName = shortName;
            }
            return newSomeipServiceInterfaceDeployment;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISomeipTpConfig">ISomeipTpConfig</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISomeipTpConfig.</returns>
        public ISomeipTpConfig AddNewSomeipTpConfig(string? shortName = null)
        {
            // Follows the shared create, add, name order.
            var newSomeipTpConfig = V4xxMain.Factory.CreateSomeipTpConfig(null);
            Add(newSomeipTpConfig);

            // Null skips naming.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSomeipTpConfig).ShortName = shortName;
            }
            return newSomeipTpConfig;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IStartupConfig">IStartupConfig</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IStartupConfig.</returns>
        public IStartupConfig AddNewStartupConfig(string? shortName = null)
        {
            // Same pattern as the other kinds.
            var newStartupConfig = V4xxMain.Factory.CreateStartupConfig(null);
            Add(newStartupConfig);

            // The name is set after insertion.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newStartupConfig).ShortName = shortName;
            }
            return newStartupConfig;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IStateClientInterface">IStateClientInterface</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IStateClientInterface.</returns>
        public IStateClientInterface AddNewStateClientInterface(string? shortName = null)
        {
            // Built with a null factory argument.
            var newStateClientInterface = V4xxMain.Factory.CreateStateClientInterface(null);
            Add(newStateClientInterface);

            // Only null leaves the name unassigned.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newStateClientInterface).ShortName = shortName;
            }
            return newStateClientInterface;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IStateDependentFirewall">IStateDependentFirewall</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IStateDependentFirewall.</returns>
        public IStateDependentFirewall AddNewStateDependentFirewall(string? shortName = null)
        {
            // Created, added, then optionally named.
            var newStateDependentFirewall = V4xxMain.Factory.CreateStateDependentFirewall(null);
            Add(newStateDependentFirewall);

            // No validation of the name happens here.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newStateDependentFirewall).ShortName = shortName;
            }
            return newStateDependentFirewall;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IStateManagementDiagTriggerInterface">IStateManagementDiagTriggerInterface</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IStateManagementDiagTriggerInterface.</returns>
        public IStateManagementDiagTriggerInterface AddNewStateManagementDiagTriggerInterface(string? shortName = null)
        {
            // Same pattern as the sibling methods.
            var newStateManagementDiagTriggerInterface = V4xxMain.Factory.CreateStateManagementDiagTriggerInterface(null);
            Add(newStateManagementDiagTriggerInterface);

            // Null means no name is set.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newStateManagementDiagTriggerInterface).ShortName = shortName;
            }
            return newStateManagementDiagTriggerInterface;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IStateManagementEmErrorInterface">IStateManagementEmErrorInterface</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IStateManagementEmErrorInterface.</returns>
        public IStateManagementEmErrorInterface AddNewStateManagementEmErrorInterface(string? shortName = null)
        {
            // Built with a null factory argument.
            var newStateManagementEmErrorInterface = V4xxMain.Factory.CreateStateManagementEmErrorInterface(null);
            Add(newStateManagementEmErrorInterface);

            // Any non-null value is stored as given.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newStateManagementEmErrorInterface).ShortName = shortName;
            }
            return newStateManagementEmErrorInterface;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IStateManagementFunctionGroupSwitchNotificationInterface">IStateManagementFunctionGroupSwitchNotificationInterface</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IStateManagementFunctionGroupSwitchNotificationInterface.</returns>
        public IStateManagementFunctionGroupSwitchNotificationInterface AddNewStateManagementFunctionGroupSwitchNotificationInterface(string? shortName = null)
        {
            // The shared create, add, name order also holds for this long-named interface kind.
            var newStateManagementFunctionGroupSwitchNotificationInterface = V4xxMain.Factory.CreateStateManagementFunctionGroupSwitchNotificationInterface(null);
            Add(newStateManagementFunctionGroupSwitchNotificationInterface);

            // Null skips naming; an empty string does not.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newStateManagementFunctionGroupSwitchNotificationInterface).ShortName = shortName;
            }
            return newStateManagementFunctionGroupSwitchNotificationInterface;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IStateManagementPhmErrorInterface">IStateManagementPhmErrorInterface</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IStateManagementPhmErrorInterface.</returns>
        public IStateManagementPhmErrorInterface AddNewStateManagementPhmErrorInterface(string? shortName = null)
        {
            // Same pattern as the other kinds.
            var newStateManagementPhmErrorInterface = V4xxMain.Factory.CreateStateManagementPhmErrorInterface(null);
            Add(newStateManagementPhmErrorInterface);

            // The name is assigned after Add.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newStateManagementPhmErrorInterface).ShortName = shortName;
            }
            return newStateManagementPhmErrorInterface;
        }

        /// <summary>
        /// Adds a new element of type <see cref="IStdCppImplementationDataType">IStdCppImplementationDataType</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new IStdCppImplementationDataType.</returns>
        public IStdCppImplementationDataType AddNewStdCppImplementationDataType(string? shortName = null)
        {
            // Built with a null factory argument.
            var newStdCppImplementationDataType = V4xxMain.Factory.CreateStdCppImplementationDataType(null);
            Add(newStdCppImplementationDataType);

            // Only null is skipped.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newStdCppImplementationDataType).ShortName = shortName;
            }
            return newStdCppImplementationDataType;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISwAddrMethod">ISwAddrMethod</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISwAddrMethod.</returns>
        public ISwAddrMethod AddNewSwAddrMethod(string? shortName = null)
        {
            // Follows the shared create, add, name order.
            var newSwAddrMethod = V4xxMain.Factory.CreateSwAddrMethod(null);
            Add(newSwAddrMethod);

            // No duplicate check is made here.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSwAddrMethod).ShortName = shortName;
            }
            return newSwAddrMethod;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISwAxisType">ISwAxisType</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISwAxisType.</returns>
        public ISwAxisType AddNewSwAxisType(string? shortName = null)
        {
            // Same pattern as the sibling methods.
            var newSwAxisType = V4xxMain.Factory.CreateSwAxisType(null);
            Add(newSwAxisType);

            // Null leaves the element unnamed by this method.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSwAxisType).ShortName = shortName;
            }
            return newSwAxisType;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISwBaseType">ISwBaseType</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISwBaseType.</returns>
        public ISwBaseType AddNewSwBaseType(string? shortName = null)
        {
            // Built with a null factory argument.
            var newSwBaseType = V4xxMain.Factory.CreateSwBaseType(null);
            Add(newSwBaseType);

            // An empty string is still assigned.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSwBaseType).ShortName = shortName;
            }
            return newSwBaseType;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISwComponentMappingConstraints">ISwComponentMappingConstraints</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISwComponentMappingConstraints.</returns>
        public ISwComponentMappingConstraints AddNewSwComponentMappingConstraints(string? shortName = null)
        {
            // Created, added, then named.
            var newSwComponentMappingConstraints = V4xxMain.Factory.CreateSwComponentMappingConstraints(null);
            Add(newSwComponentMappingConstraints);

            // Null is the only skip condition.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSwComponentMappingConstraints).ShortName = shortName;
            }
            return newSwComponentMappingConstraints;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISwRecordLayout">ISwRecordLayout</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISwRecordLayout.</returns>
        public ISwRecordLayout AddNewSwRecordLayout(string? shortName = null)
        {
            // Same pattern as the other kinds.
            var newSwRecordLayout = V4xxMain.Factory.CreateSwRecordLayout(null);
            Add(newSwRecordLayout);

            // Any non-null string becomes the short name.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSwRecordLayout).ShortName = shortName;
            }
            return newSwRecordLayout;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISwSystemconst">ISwSystemconst</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISwSystemconst.</returns>
        public ISwSystemconst AddNewSwSystemconst(string? shortName = null)
        {
            // Built with a null factory argument.
            var newSwSystemconst = V4xxMain.Factory.CreateSwSystemconst(null);
            Add(newSwSystemconst);

            // The name is set after insertion.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSwSystemconst).ShortName = shortName;
            }
            return newSwSystemconst;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISwSystemconstantValueSet">ISwSystemconstantValueSet</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISwSystemconstantValueSet.</returns>
        public ISwSystemconstantValueSet AddNewSwSystemconstantValueSet(string? shortName = null)
        {
            // Follows the shared create, add, name order.
            var newSwSystemconstantValueSet = V4xxMain.Factory.CreateSwSystemconstantValueSet(null);
            Add(newSwSystemconstantValueSet);

            // Only null skips naming.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSwSystemconstantValueSet).ShortName = shortName;
            }
            return newSwSystemconstantValueSet;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISwcBswMapping">ISwcBswMapping</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISwcBswMapping.</returns>
        public ISwcBswMapping AddNewSwcBswMapping(string? shortName = null)
        {
            // Same pattern as the sibling methods.
            var newSwcBswMapping = V4xxMain.Factory.CreateSwcBswMapping(null);
            Add(newSwcBswMapping);

            // No validation of the name happens here.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSwcBswMapping).ShortName = shortName;
            }
            return newSwcBswMapping;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISwcImplementation">ISwcImplementation</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISwcImplementation.</returns>
        public ISwcImplementation AddNewSwcImplementation(string? shortName = null)
        {
            // Built with a null factory argument.
            var newSwcImplementation = V4xxMain.Factory.CreateSwcImplementation(null);
            Add(newSwcImplementation);

            // Null leaves the factory's default in place.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSwcImplementation).ShortName = shortName;
            }
            return newSwcImplementation;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISwcTiming">ISwcTiming</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISwcTiming.</returns>
        public ISwcTiming AddNewSwcTiming(string? shortName = null)
        {
            // Created, added, then optionally named.
            var newSwcTiming = V4xxMain.Factory.CreateSwcTiming(null);
            Add(newSwcTiming);

            // An empty string is assigned like any other value.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSwcTiming).ShortName = shortName;
            }
            return newSwcTiming;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISynchronizedTimeBaseConsumerInterface">ISynchronizedTimeBaseConsumerInterface</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISynchronizedTimeBaseConsumerInterface.</returns>
        public ISynchronizedTimeBaseConsumerInterface AddNewSynchronizedTimeBaseConsumerInterface(string? shortName = null)
        {
            // Same pattern as the other kinds.
            var newSynchronizedTimeBaseConsumerInterface = V4xxMain.Factory.CreateSynchronizedTimeBaseConsumerInterface(null);
            Add(newSynchronizedTimeBaseConsumerInterface);

            // Null skips naming.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSynchronizedTimeBaseConsumerInterface).ShortName = shortName;
            }
            return newSynchronizedTimeBaseConsumerInterface;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISynchronizedTimeBaseProviderInterface">ISynchronizedTimeBaseProviderInterface</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISynchronizedTimeBaseProviderInterface.</returns>
        public ISynchronizedTimeBaseProviderInterface AddNewSynchronizedTimeBaseProviderInterface(string? shortName = null)
        {
            // Built with a null factory argument.
            var newSynchronizedTimeBaseProviderInterface = V4xxMain.Factory.CreateSynchronizedTimeBaseProviderInterface(null);
            Add(newSynchronizedTimeBaseProviderInterface);

            // The name is assigned after Add.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSynchronizedTimeBaseProviderInterface).ShortName = shortName;
            }
            return newSynchronizedTimeBaseProviderInterface;
        }

        /// <summary>
        /// Adds a new element of type <see cref="GalroDorSystem">GalroDorSystem</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new GalroDorSystem.</returns>
        public GalroDorSystem AddNewArSystem(string? shortName = null)
        {
            // The method name uses ArSystem, matching the factory's CreateArSystem and the
            // GalroDorSystem type.
            var newArSystem = V4xxMain.Factory.CreateArSystem(null);
            Add(newArSystem);

            // Only null leaves the name unassigned.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newArSystem).ShortName = shortName;
            }
            return newArSystem;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISystemSignal">ISystemSignal</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISystemSignal.</returns>
        public ISystemSignal AddNewSystemSignal(string? shortName = null)
        {
            // Follows the shared create, add, name order.
            var newSystemSignal = V4xxMain.Factory.CreateSystemSignal(null);
            Add(newSystemSignal);

            // Any non-null value is stored as given.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSystemSignal).ShortName = shortName;
            }
            return newSystemSignal;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISystemSignalGroup">ISystemSignalGroup</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISystemSignalGroup.</returns>
        public ISystemSignalGroup AddNewSystemSignalGroup(string? shortName = null)
        {
            // Same pattern as the sibling methods.
            var newSystemSignalGroup = V4xxMain.Factory.CreateSystemSignalGroup(null);
            Add(newSystemSignalGroup);

            // No duplicate check is made here.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSystemSignalGroup).ShortName = shortName;
            }
            return newSystemSignalGroup;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ISystemTiming">ISystemTiming</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ISystemTiming.</returns>
        public ISystemTiming AddNewSystemTiming(string? shortName = null)
        {
            // Built with a null factory argument.
            var newSystemTiming = V4xxMain.Factory.CreateSystemTiming(null);
            Add(newSystemTiming);

            // Null means no name is set.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newSystemTiming).ShortName = shortName;
            }
            return newSystemTiming;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ITcpOptionFilterSet">ITcpOptionFilterSet</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ITcpOptionFilterSet.</returns>
        public ITcpOptionFilterSet AddNewTcpOptionFilterSet(string? shortName = null)
        {
            // Created, added, then named.
            var newTcpOptionFilterSet = V4xxMain.Factory.CreateTcpOptionFilterSet(null);
            Add(newTcpOptionFilterSet);

            // An empty string is still assigned.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newTcpOptionFilterSet).ShortName = shortName;
            }
            return newTcpOptionFilterSet;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ITdCpSoftwareClusterMappingSet">ITdCpSoftwareClusterMappingSet</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ITdCpSoftwareClusterMappingSet.</returns>
        public ITdCpSoftwareClusterMappingSet AddNewTdCpSoftwareClusterMappingSet(string? shortName = null)
        {
            // Same pattern as the other kinds.
            var newTdCpSoftwareClusterMappingSet = V4xxMain.Factory.CreateTdCpSoftwareClusterMappingSet(null);
            Add(newTdCpSoftwareClusterMappingSet);

            // Null is the only skip condition.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newTdCpSoftwareClusterMappingSet).ShortName = shortName;
            }
            return newTdCpSoftwareClusterMappingSet;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ITimeBaseProviderToPersistencyMapping">ITimeBaseProviderToPersistencyMapping</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ITimeBaseProviderToPersistencyMapping.</returns>
        public ITimeBaseProviderToPersistencyMapping AddNewTimeBaseProviderToPersistencyMapping(string? shortName = null)
        {
            // Built with a null factory argument.
            var newTimeBaseProviderToPersistencyMapping = V4xxMain.Factory.CreateTimeBaseProviderToPersistencyMapping(null);
            Add(newTimeBaseProviderToPersistencyMapping);

            // The name is set after insertion.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newTimeBaseProviderToPersistencyMapping).ShortName = shortName;
            }
            return newTimeBaseProviderToPersistencyMapping;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ITimeSyncPortPrototypeToTimeBaseMapping">ITimeSyncPortPrototypeToTimeBaseMapping</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ITimeSyncPortPrototypeToTimeBaseMapping.</returns>
        public ITimeSyncPortPrototypeToTimeBaseMapping AddNewTimeSyncPortPrototypeToTimeBaseMapping(string? shortName = null)
        {
            // Follows the shared create, add, name order.
            var newTimeSyncPortPrototypeToTimeBaseMapping = V4xxMain.Factory.CreateTimeSyncPortPrototypeToTimeBaseMapping(null);
            Add(newTimeSyncPortPrototypeToTimeBaseMapping);

            // Any non-null string becomes the short name.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newTimeSyncPortPrototypeToTimeBaseMapping).ShortName = shortName;
            }
            return newTimeSyncPortPrototypeToTimeBaseMapping;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ITlsConnectionGroup">ITlsConnectionGroup</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ITlsConnectionGroup.</returns>
        public ITlsConnectionGroup AddNewTlsConnectionGroup(string? shortName = null)
        {
            // Same pattern as the sibling methods.
            var newTlsConnectionGroup = V4xxMain.Factory.CreateTlsConnectionGroup(null);
            Add(newTlsConnectionGroup);

            // Null leaves the factory's default in place.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newTlsConnectionGroup).ShortName = shortName;
            }
            return newTlsConnectionGroup;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ITlsIamRemoteSubject">ITlsIamRemoteSubject</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ITlsIamRemoteSubject.</returns>
        public ITlsIamRemoteSubject AddNewTlsIamRemoteSubject(string? shortName = null)
        {
            // Built with a null factory argument.
            var newTlsIamRemoteSubject = V4xxMain.Factory.CreateTlsIamRemoteSubject(null);
            Add(newTlsIamRemoteSubject);

            // No validation of the name happens here.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newTlsIamRemoteSubject).ShortName = shortName;
            }
            return newTlsIamRemoteSubject;
        }

        /// <summary>
        /// Adds a new element of type <see cref="ITlsSecureComProps">ITlsSecureComProps</see>.
        /// </summary>
        /// <param name="shortName">
        /// The optional ShortName of the object to be added.
        /// </param>
        /// <returns>The new ITlsSecureComProps.</returns>
        public ITlsSecureComProps AddNewTlsSecureComProps(string? shortName = null)
        {
            // The last kind in the collection follows the same create, add, name order.
            var newTlsSecureComProps = V4xxMain.Factory.CreateTlsSecureComProps(null);
            Add(newTlsSecureComProps);

            // Only null skips naming; the cast throws if the created object does not implement
            // IAutosarReferrableObject.
            if (shortName != null)
            {
                ((IAutosarReferrableObject)newTlsSecureComProps).ShortName = shortName;
            }
            return newTlsSecureComProps;
        }
    }
}
