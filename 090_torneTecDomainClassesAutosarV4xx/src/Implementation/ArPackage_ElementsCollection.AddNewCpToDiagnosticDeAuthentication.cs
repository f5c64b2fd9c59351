/*
 * Creates model elements and inserts them into this collection, one helper per element type, all
 * following the same three steps. Each helper asks V4xxMain.Factory for a fresh instance, passes
 * it to the collection's Add, and only then assigns ShortName if a non-null name was supplied. The
 * helpers keep no state of their own; the collection they add to is the only thing they share.
 * Because naming happens after Add, Add never sees the caller's name on the element. Each helper
 * returns the instance it added, so callers can keep configuring it in place.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#pragma warning disable
partial class ArPackage_ElementsCollection
{
    /// <summary>
    /// Creates an ICpSoftwareClusterBinaryManifestDescriptor, adds it, and optionally names it; the
    /// order is factory first, then Add, then the name, so an exception from the factory leaves the
    /// collection unchanged.
    /// </summary>
    public ICpSoftwareClusterBinaryManifestDescriptor AddNewCpSoftwareClusterBinaryManifestDescriptor(string shortName = null)
    {
        // The factory supplies a new instance per call, so two calls never return the same element
        // from this line.
        ICpSoftwareClusterBinaryManifestDescriptor newElement = V4xxMain.Factory.CreateCpSoftwareClusterBinaryManifestDescriptor();
        // The element is added while still carrying whatever ShortName the factory gave it; the
        // caller's name is applied only afterwards.
        Add(newElement);
        // A null shortName, which is the default, skips the assignment, so the element keeps the
        // factory's ShortName rather than having it set to null.
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        // The returned reference is the same object passed to Add, so later changes through it
        // affect the element held by the collection.
        return newElement;
    }

    /// <summary>
    /// Same create, add, then name sequence for ICpSoftwareClusterMappingSet; calling it twice with
    /// the same shortName yields two separate elements, because no duplicate check happens here.
    /// </summary>
    public ICpSoftwareClusterMappingSet AddNewCpSoftwareClusterMappingSet(string shortName = null)
    {
        ICpSoftwareClusterMappingSet newElement = V4xxMain.Factory.CreateCpSoftwareClusterMappingSet();
        // If Add throws, the method exits before the name is set and nothing is returned to the
        // caller.
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Builds an ICpSoftwareClusterResourcePool through the factory and inserts it before any
    /// naming, following the same steps as the other helpers.
    /// </summary>
    public ICpSoftwareClusterResourcePool AddNewCpSoftwareClusterResourcePool(string shortName = null)
    {
        ICpSoftwareClusterResourcePool newElement = V4xxMain.Factory.CreateCpSoftwareClusterResourcePool();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds a new ICpSwClusterResourceToDiagDataElemMapping; the optional parameter lets callers
    /// create it unnamed and set ShortName later through the returned reference.
    /// </summary>
    public ICpSwClusterResourceToDiagDataElemMapping AddNewCpSwClusterResourceToDiagDataElemMapping(string shortName = null)
    {
        ICpSwClusterResourceToDiagDataElemMapping newElement = V4xxMain.Factory.CreateCpSwClusterResourceToDiagDataElemMapping();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates and adds an ICpSwClusterResourceToDiagFunctionIdMapping; with shortName "A", the
    /// element is added first and ShortName becomes "A" just before it is returned.
    /// </summary>
    public ICpSwClusterResourceToDiagFunctionIdMapping AddNewCpSwClusterResourceToDiagFunctionIdMapping(string shortName = null)
    {
        ICpSwClusterResourceToDiagFunctionIdMapping newElement = V4xxMain.Factory.CreateCpSwClusterResourceToDiagFunctionIdMapping();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Inserts a factory-made ICpSwClusterToDiagEventMapping and names it only when a non-null name
    /// is given.
    /// </summary>
    public ICpSwClusterToDiagEventMapping AddNewCpSwClusterToDiagEventMapping(string shortName = null)
    {
        ICpSwClusterToDiagEventMapping newElement = V4xxMain.Factory.CreateCpSwClusterToDiagEventMapping();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Follows the shared pattern for ICpSwClusterToDiagRoutineSubfunctionMapping: factory call,
    /// Add, conditional ShortName, return of the added instance.
    /// </summary>
    public ICpSwClusterToDiagRoutineSubfunctionMapping AddNewCpSwClusterToDiagRoutineSubfunctionMapping(string shortName = null)
    {
        ICpSwClusterToDiagRoutineSubfunctionMapping newElement = V4xxMain.Factory.CreateCpSwClusterToDiagRoutineSubfunctionMapping();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates an ICryptoCertificateInterface and adds it to this collection; the return type is
    /// the interface the factory method yields.
    /// </summary>
    public ICryptoCertificateInterface AddNewCryptoCertificateInterface(string shortName = null)
    {
        ICryptoCertificateInterface newElement = V4xxMain.Factory.CreateCryptoCertificateInterface();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Produces and inserts an ICryptoCertificateToPortPrototypeMapping, naming it after insertion
    /// when shortName is not null.
    /// </summary>
    public ICryptoCertificateToPortPrototypeMapping AddNewCryptoCertificateToPortPrototypeMapping(string shortName = null)
    {
        ICryptoCertificateToPortPrototypeMapping newElement = V4xxMain.Factory.CreateCryptoCertificateToPortPrototypeMapping();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds a new ICryptoEllipticCurveProps; calling without arguments gives an element with only
    /// the factory's defaults.
    /// </summary>
    public ICryptoEllipticCurveProps AddNewCryptoEllipticCurveProps(string shortName = null)
    {
        ICryptoEllipticCurveProps newElement = V4xxMain.Factory.CreateCryptoEllipticCurveProps();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Same create, add, optional-name flow for ICryptoKeySlotClientInterface.
    /// </summary>
    public ICryptoKeySlotClientInterface AddNewCryptoKeySlotClientInterface(string shortName = null)
    {
        ICryptoKeySlotClientInterface newElement = V4xxMain.Factory.CreateCryptoKeySlotClientInterface();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates an ICryptoKeySlotInterface via the factory and places it in the collection before
    /// the optional rename.
    /// </summary>
    public ICryptoKeySlotInterface AddNewCryptoKeySlotInterface(string shortName = null)
    {
        ICryptoKeySlotInterface newElement = V4xxMain.Factory.CreateCryptoKeySlotInterface();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds an ICryptoKeySlotToClientPortPrototypeMapping; each call produces and inserts one more
    /// element, even when earlier calls used the same name.
    /// </summary>
    public ICryptoKeySlotToClientPortPrototypeMapping AddNewCryptoKeySlotToClientPortPrototypeMapping(string shortName = null)
    {
        ICryptoKeySlotToClientPortPrototypeMapping newElement = V4xxMain.Factory.CreateCryptoKeySlotToClientPortPrototypeMapping();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Builds an ICryptoKeySlotToPortPrototypeMapping, adds it, and sets ShortName only for a
    /// non-null argument.
    /// </summary>
    public ICryptoKeySlotToPortPrototypeMapping AddNewCryptoKeySlotToPortPrototypeMapping(string shortName = null)
    {
        ICryptoKeySlotToPortPrototypeMapping newElement = V4xxMain.Factory.CreateCryptoKeySlotToPortPrototypeMapping();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Inserts a fresh ICryptoKeySlotUsageDesignMapping and returns the very instance stored, so
    /// callers can fill in further properties afterwards.
    /// </summary>
    public ICryptoKeySlotUsageDesignMapping AddNewCryptoKeySlotUsageDesignMapping(string shortName = null)
    {
        ICryptoKeySlotUsageDesignMapping newElement = V4xxMain.Factory.CreateCryptoKeySlotUsageDesignMapping();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates and adds an ICryptoKeySlotUserDesign following the shared three-step order.
    /// </summary>
    public ICryptoKeySlotUserDesign AddNewCryptoKeySlotUserDesign(string shortName = null)
    {
        ICryptoKeySlotUserDesign newElement = V4xxMain.Factory.CreateCryptoKeySlotUserDesign();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds a new ICryptoKeySlotUserDesignMapping; leaving shortName null means the assignment
    /// below is skipped entirely.
    /// </summary>
    public ICryptoKeySlotUserDesignMapping AddNewCryptoKeySlotUserDesignMapping(string shortName = null)
    {
        ICryptoKeySlotUserDesignMapping newElement = V4xxMain.Factory.CreateCryptoKeySlotUserDesignMapping();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Factory-creates an ICryptoProviderInterface and adds it before naming, like every other
    /// helper in this class part.
    /// </summary>
    public ICryptoProviderInterface AddNewCryptoProviderInterface(string shortName = null)
    {
        ICryptoProviderInterface newElement = V4xxMain.Factory.CreateCryptoProviderInterface();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates and inserts an ICryptoProviderToPortPrototypeMapping, then applies the optional
    /// name.
    /// </summary>
    public ICryptoProviderToPortPrototypeMapping AddNewCryptoProviderToPortPrototypeMapping(string shortName = null)
    {
        ICryptoProviderToPortPrototypeMapping newElement = V4xxMain.Factory.CreateCryptoProviderToPortPrototypeMapping();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds an ICryptoServiceCertificate produced by the factory; nothing is added if the factory
    /// call throws.
    /// </summary>
    public ICryptoServiceCertificate AddNewCryptoServiceCertificate(string shortName = null)
    {
        ICryptoServiceCertificate newElement = V4xxMain.Factory.CreateCryptoServiceCertificate();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Same pattern for ICryptoServiceKey: create, Add, name if given, return the added object.
    /// </summary>
    public ICryptoServiceKey AddNewCryptoServiceKey(string shortName = null)
    {
        ICryptoServiceKey newElement = V4xxMain.Factory.CreateCryptoServiceKey();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates an ICryptoServicePrimitive and adds it to this collection, with the name applied
    /// afterwards.
    /// </summary>
    public ICryptoServicePrimitive AddNewCryptoServicePrimitive(string shortName = null)
    {
        ICryptoServicePrimitive newElement = V4xxMain.Factory.CreateCryptoServicePrimitive();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Inserts a new ICryptoServiceQueue; passing a name is equivalent to calling without one and
    /// then setting ShortName on the result.
    /// </summary>
    public ICryptoServiceQueue AddNewCryptoServiceQueue(string shortName = null)
    {
        ICryptoServiceQueue newElement = V4xxMain.Factory.CreateCryptoServiceQueue();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Builds and adds an ICryptoSignatureScheme, naming it only when shortName is non-null.
    /// </summary>
    public ICryptoSignatureScheme AddNewCryptoSignatureScheme(string shortName = null)
    {
        ICryptoSignatureScheme newElement = V4xxMain.Factory.CreateCryptoSignatureScheme();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates an ICryptoTrustMasterInterface via the factory, adds it, and optionally sets its
    /// ShortName.
    /// </summary>
    public ICryptoTrustMasterInterface AddNewCryptoTrustMasterInterface(string shortName = null)
    {
        ICryptoTrustMasterInterface newElement = V4xxMain.Factory.CreateCryptoTrustMasterInterface();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds a factory-made ICustomCppImplementationDataType and returns that same instance.
    /// </summary>
    public ICustomCppImplementationDataType AddNewCustomCppImplementationDataType(string shortName = null)
    {
        ICustomCppImplementationDataType newElement = V4xxMain.Factory.CreateCustomCppImplementationDataType();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Same three steps for IDataConstr; repeated calls each append a new, distinct element.
    /// </summary>
    public IDataConstr AddNewDataConstr(string shortName = null)
    {
        IDataConstr newElement = V4xxMain.Factory.CreateDataConstr();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates and inserts an IDataExchangePoint, naming it after it is already in the collection.
    /// </summary>
    public IDataExchangePoint AddNewDataExchangePoint(string shortName = null)
    {
        IDataExchangePoint newElement = V4xxMain.Factory.CreateDataExchangePoint();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds a new IDataTransformationSet through the factory, with the conditional name assignment
    /// afterwards.
    /// </summary>
    public IDataTransformationSet AddNewDataTransformationSet(string shortName = null)
    {
        IDataTransformationSet newElement = V4xxMain.Factory.CreateDataTransformationSet();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates an IDataTypeMappingSet, adds it, and applies shortName if one was passed.
    /// </summary>
    public IDataTypeMappingSet AddNewDataTypeMappingSet(string shortName = null)
    {
        IDataTypeMappingSet newElement = V4xxMain.Factory.CreateDataTypeMappingSet();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Inserts a fresh IDcmIPdu; the factory's default ShortName remains when shortName is null.
    /// </summary>
    public IDcmIPdu AddNewDcmIPdu(string shortName = null)
    {
        IDcmIPdu newElement = V4xxMain.Factory.CreateDcmIPdu();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Same create, add, optional-name sequence for IDdsCpConfig.
    /// </summary>
    public IDdsCpConfig AddNewDdsCpConfig(string shortName = null)
    {
        IDdsCpConfig newElement = V4xxMain.Factory.CreateDdsCpConfig();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds an IDdsProvidedServiceInstance obtained from the factory and returns the added
    /// instance.
    /// </summary>
    public IDdsProvidedServiceInstance AddNewDdsProvidedServiceInstance(string shortName = null)
    {
        IDdsProvidedServiceInstance newElement = V4xxMain.Factory.CreateDdsProvidedServiceInstance();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates and inserts an IDdsRequiredServiceInstance, naming it only for a non-null argument.
    /// </summary>
    public IDdsRequiredServiceInstance AddNewDdsRequiredServiceInstance(string shortName = null)
    {
        IDdsRequiredServiceInstance newElement = V4xxMain.Factory.CreateDdsRequiredServiceInstance();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Builds an IDdsSecureComProps, adds it first, then sets ShortName when supplied.
    /// </summary>
    public IDdsSecureComProps AddNewDdsSecureComProps(string shortName = null)
    {
        IDdsSecureComProps newElement = V4xxMain.Factory.CreateDdsSecureComProps();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds a new IDdsSecureGovernance following the shared order of factory, Add, name.
    /// </summary>
    public IDdsSecureGovernance AddNewDdsSecureGovernance(string shortName = null)
    {
        IDdsSecureGovernance newElement = V4xxMain.Factory.CreateDdsSecureGovernance();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates an IDdsServiceInstanceToMachineMapping and inserts it; no uniqueness check on
    /// shortName is made here.
    /// </summary>
    public IDdsServiceInstanceToMachineMapping AddNewDdsServiceInstanceToMachineMapping(string shortName = null)
    {
        IDdsServiceInstanceToMachineMapping newElement = V4xxMain.Factory.CreateDdsServiceInstanceToMachineMapping();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Same pattern for IDdsServiceInterfaceDeployment: one new element added per call.
    /// </summary>
    public IDdsServiceInterfaceDeployment AddNewDdsServiceInterfaceDeployment(string shortName = null)
    {
        IDdsServiceInterfaceDeployment newElement = V4xxMain.Factory.CreateDdsServiceInterfaceDeployment();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Factory-creates and adds an IDdsTopicAccessRule, with the optional name applied last.
    /// </summary>
    public IDdsTopicAccessRule AddNewDdsTopicAccessRule(string shortName = null)
    {
        IDdsTopicAccessRule newElement = V4xxMain.Factory.CreateDdsTopicAccessRule();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds a new IDiagnosticAccessPermission; if Add throws, the element is left unnamed and not
    /// returned.
    /// </summary>
    public IDiagnosticAccessPermission AddNewDiagnosticAccessPermission(string shortName = null)
    {
        IDiagnosticAccessPermission newElement = V4xxMain.Factory.CreateDiagnosticAccessPermission();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates and inserts an IDiagnosticAging, then applies shortName when it is non-null.
    /// </summary>
    public IDiagnosticAging AddNewDiagnosticAging(string shortName = null)
    {
        IDiagnosticAging newElement = V4xxMain.Factory.CreateDiagnosticAging();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Same three-step helper for IDiagnosticAuthRole.
    /// </summary>
    public IDiagnosticAuthRole AddNewDiagnosticAuthRole(string shortName = null)
    {
        IDiagnosticAuthRole newElement = V4xxMain.Factory.CreateDiagnosticAuthRole();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds an IDiagnosticAuthTransmitCertificate from the factory and returns that stored
    /// instance.
    /// </summary>
    public IDiagnosticAuthTransmitCertificate AddNewDiagnosticAuthTransmitCertificate(string shortName = null)
    {
        IDiagnosticAuthTransmitCertificate newElement = V4xxMain.Factory.CreateDiagnosticAuthTransmitCertificate();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates and adds an IDiagnosticAuthTransmitCertificateMapping, naming it afterwards if
    /// asked.
    /// </summary>
    public IDiagnosticAuthTransmitCertificateMapping AddNewDiagnosticAuthTransmitCertificateMapping(string shortName = null)
    {
        IDiagnosticAuthTransmitCertificateMapping newElement = V4xxMain.Factory.CreateDiagnosticAuthTransmitCertificateMapping();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Inserts a fresh IDiagnosticAuthenticationClass following the create, add, name order.
    /// </summary>
    public IDiagnosticAuthenticationClass AddNewDiagnosticAuthenticationClass(string shortName = null)
    {
        IDiagnosticAuthenticationClass newElement = V4xxMain.Factory.CreateDiagnosticAuthenticationClass();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds a new IDiagnosticAuthenticationConfiguration; without a name it keeps the factory
    /// defaults.
    /// </summary>
    public IDiagnosticAuthenticationConfiguration AddNewDiagnosticAuthenticationConfiguration(string shortName = null)
    {
        IDiagnosticAuthenticationConfiguration newElement = V4xxMain.Factory.CreateDiagnosticAuthenticationConfiguration();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates an IDiagnosticAuthenticationInterface, adds it, and optionally sets ShortName.
    /// </summary>
    public IDiagnosticAuthenticationInterface AddNewDiagnosticAuthenticationInterface(string shortName = null)
    {
        IDiagnosticAuthenticationInterface newElement = V4xxMain.Factory.CreateDiagnosticAuthenticationInterface();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Same flow for IDiagnosticAuthenticationPortMapping, returning the added element.
    /// </summary>
    public IDiagnosticAuthenticationPortMapping AddNewDiagnosticAuthenticationPortMapping(string shortName = null)
    {
        IDiagnosticAuthenticationPortMapping newElement = V4xxMain.Factory.CreateDiagnosticAuthenticationPortMapping();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds a factory-made IDiagnosticClearCondition, naming it only when shortName is given.
    /// </summary>
    public IDiagnosticClearCondition AddNewDiagnosticClearCondition(string shortName = null)
    {
        IDiagnosticClearCondition newElement = V4xxMain.Factory.CreateDiagnosticClearCondition();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates and inserts an IDiagnosticClearConditionGroup, with the name set after insertion.
    /// </summary>
    public IDiagnosticClearConditionGroup AddNewDiagnosticClearConditionGroup(string shortName = null)
    {
        IDiagnosticClearConditionGroup newElement = V4xxMain.Factory.CreateDiagnosticClearConditionGroup();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds a new IDiagnosticClearConditionPortMapping using the shared three steps.
    /// </summary>
    public IDiagnosticClearConditionPortMapping AddNewDiagnosticClearConditionPortMapping(string shortName = null)
    {
        IDiagnosticClearConditionPortMapping newElement = V4xxMain.Factory.CreateDiagnosticClearConditionPortMapping();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates an IDiagnosticClearDiagnosticInformation and places it in the collection before
    /// naming.
    /// </summary>
    public IDiagnosticClearDiagnosticInformation AddNewDiagnosticClearDiagnosticInformation(string shortName = null)
    {
        IDiagnosticClearDiagnosticInformation newElement = V4xxMain.Factory.CreateDiagnosticClearDiagnosticInformation();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Same pattern for IDiagnosticClearDiagnosticInformationClass; each call appends another
    /// element.
    /// </summary>
    public IDiagnosticClearDiagnosticInformationClass AddNewDiagnosticClearDiagnosticInformationClass(string shortName = null)
    {
        IDiagnosticClearDiagnosticInformationClass newElement = V4xxMain.Factory.CreateDiagnosticClearDiagnosticInformationClass();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds an IDiagnosticClearResetEmissionRelatedInfo from the factory, then the optional name.
    /// </summary>
    public IDiagnosticClearResetEmissionRelatedInfo AddNewDiagnosticClearResetEmissionRelatedInfo(string shortName = null)
    {
        IDiagnosticClearResetEmissionRelatedInfo newElement = V4xxMain.Factory.CreateDiagnosticClearResetEmissionRelatedInfo();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates and adds an IDiagnosticClearResetEmissionRelatedInfoClass, returning the stored
    /// instance.
    /// </summary>
    public IDiagnosticClearResetEmissionRelatedInfoClass AddNewDiagnosticClearResetEmissionRelatedInfoClass(string shortName = null)
    {
        IDiagnosticClearResetEmissionRelatedInfoClass newElement = V4xxMain.Factory.CreateDiagnosticClearResetEmissionRelatedInfoClass();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Inserts a fresh IDiagnosticComControl and names it when shortName is non-null.
    /// </summary>
    public IDiagnosticComControl AddNewDiagnosticComControl(string shortName = null)
    {
        IDiagnosticComControl newElement = V4xxMain.Factory.CreateDiagnosticComControl();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Same create, add, optional-name flow for IDiagnosticComControlClass.
    /// </summary>
    public IDiagnosticComControlClass AddNewDiagnosticComControlClass(string shortName = null)
    {
        IDiagnosticComControlClass newElement = V4xxMain.Factory.CreateDiagnosticComControlClass();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds a new IDiagnosticComControlInterface obtained from the factory.
    /// </summary>
    public IDiagnosticComControlInterface AddNewDiagnosticComControlInterface(string shortName = null)
    {
        IDiagnosticComControlInterface newElement = V4xxMain.Factory.CreateDiagnosticComControlInterface();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates and inserts an IDiagnosticConditionInterface, with the name applied last.
    /// </summary>
    public IDiagnosticConditionInterface AddNewDiagnosticConditionInterface(string shortName = null)
    {
        IDiagnosticConditionInterface newElement = V4xxMain.Factory.CreateDiagnosticConditionInterface();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds an IDiagnosticConnection; a null shortName leaves the factory's name untouched.
    /// </summary>
    public IDiagnosticConnection AddNewDiagnosticConnection(string shortName = null)
    {
        IDiagnosticConnection newElement = V4xxMain.Factory.CreateDiagnosticConnection();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Same three steps for IDiagnosticContributionSet.
    /// </summary>
    public IDiagnosticContributionSet AddNewDiagnosticContributionSet(string shortName = null)
    {
        IDiagnosticContributionSet newElement = V4xxMain.Factory.CreateDiagnosticContributionSet();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates an IDiagnosticControlDtcSetting, adds it, then sets ShortName if provided.
    /// </summary>
    public IDiagnosticControlDtcSetting AddNewDiagnosticControlDtcSetting(string shortName = null)
    {
        IDiagnosticControlDtcSetting newElement = V4xxMain.Factory.CreateDiagnosticControlDtcSetting();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds a fresh IDiagnosticControlDtcSettingClass and returns the very instance inserted.
    /// </summary>
    public IDiagnosticControlDtcSettingClass AddNewDiagnosticControlDtcSettingClass(string shortName = null)
    {
        IDiagnosticControlDtcSettingClass newElement = V4xxMain.Factory.CreateDiagnosticControlDtcSettingClass();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Factory-creates and inserts an IDiagnosticCustomServiceClass, naming it afterwards.
    /// </summary>
    public IDiagnosticCustomServiceClass AddNewDiagnosticCustomServiceClass(string shortName = null)
    {
        IDiagnosticCustomServiceClass newElement = V4xxMain.Factory.CreateDiagnosticCustomServiceClass();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Same pattern for IDiagnosticCustomServiceInstance, one new element per call.
    /// </summary>
    public IDiagnosticCustomServiceInstance AddNewDiagnosticCustomServiceInstance(string shortName = null)
    {
        IDiagnosticCustomServiceInstance newElement = V4xxMain.Factory.CreateDiagnosticCustomServiceInstance();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds a new IDiagnosticDataElementInterface, applying shortName only when non-null.
    /// </summary>
    public IDiagnosticDataElementInterface AddNewDiagnosticDataElementInterface(string shortName = null)
    {
        IDiagnosticDataElementInterface newElement = V4xxMain.Factory.CreateDiagnosticDataElementInterface();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates and inserts an IDiagnosticDataIdentifier through the shared create, add, name order.
    /// </summary>
    public IDiagnosticDataIdentifier AddNewDiagnosticDataIdentifier(string shortName = null)
    {
        IDiagnosticDataIdentifier newElement = V4xxMain.Factory.CreateDiagnosticDataIdentifier();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds an IDiagnosticDataIdentifierGenericInterface from the factory and returns it.
    /// </summary>
    public IDiagnosticDataIdentifierGenericInterface AddNewDiagnosticDataIdentifierGenericInterface(string shortName = null)
    {
        IDiagnosticDataIdentifierGenericInterface newElement = V4xxMain.Factory.CreateDiagnosticDataIdentifierGenericInterface();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Same flow for IDiagnosticDataIdentifierInterface, named after insertion.
    /// </summary>
    public IDiagnosticDataIdentifierInterface AddNewDiagnosticDataIdentifierInterface(string shortName = null)
    {
        IDiagnosticDataIdentifierInterface newElement = V4xxMain.Factory.CreateDiagnosticDataIdentifierInterface();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates an IDiagnosticDataIdentifierSet, adds it, and optionally names it.
    /// </summary>
    public IDiagnosticDataIdentifierSet AddNewDiagnosticDataIdentifierSet(string shortName = null)
    {
        IDiagnosticDataIdentifierSet newElement = V4xxMain.Factory.CreateDiagnosticDataIdentifierSet();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds a new IDiagnosticDataPortMapping; with shortName "M" the element is stored first and
    /// named "M" just before return.
    /// </summary>
    public IDiagnosticDataPortMapping AddNewDiagnosticDataPortMapping(string shortName = null)
    {
        IDiagnosticDataPortMapping newElement = V4xxMain.Factory.CreateDiagnosticDataPortMapping();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Creates and inserts an IDiagnosticDataTransfer following the shared three steps.
    /// </summary>
    public IDiagnosticDataTransfer AddNewDiagnosticDataTransfer(string shortName = null)
    {
        IDiagnosticDataTransfer newElement = V4xxMain.Factory.CreateDiagnosticDataTransfer();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Same pattern for IDiagnosticDataTransferClass, returning the stored instance.
    /// </summary>
    public IDiagnosticDataTransferClass AddNewDiagnosticDataTransferClass(string shortName = null)
    {
        IDiagnosticDataTransferClass newElement = V4xxMain.Factory.CreateDiagnosticDataTransferClass();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        return newElement;
    }

    /// <summary>
    /// Adds a factory-made IDiagnosticDeAuthentication, then assigns ShortName only when a non-null
    /// name was passed.
    /// </summary>
    public IDiagnosticDeAuthentication AddNewDiagnosticDeAuthentication(string shortName = null)
    {
        IDiagnosticDeAuthentication newElement = V4xxMain.Factory.CreateDiagnosticDeAuthentication();
        Add(newElement);
        if (shortName != null)
        {
            newElement.ShortName = shortName;
        }
        // As in every helper here, the caller gets back the element already held by the
        // collection, not a copy.
        return newElement;
    }

}
#pragma warning restore
}
