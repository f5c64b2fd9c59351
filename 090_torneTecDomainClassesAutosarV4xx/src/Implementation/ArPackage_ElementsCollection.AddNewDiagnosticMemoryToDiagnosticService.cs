using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class ArPackage_ElementsCollection :
        AutosarObjectCollection<GalroDorPackage_Element>,
        GalroDorPackage_ElementsCollection
    {
        /// <summary> 
        /// Creates an IDiagnosticMemoryDestinationPrimary object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticMemoryDestinationPrimary object.</returns> 
        public IDiagnosticMemoryDestinationPrimary AddNewDiagnosticMemoryDestinationPrimary(string shortName = null)
        {
            // The factory is the single creation point for every element kind in this collection.
            // Each AddNew method therefore returns an instance that the factory built, never one
            // constructed here.
            IDiagnosticMemoryDestinationPrimary newItem = V4xxMain.Factory.CreateDiagnosticMemoryDestinationPrimary();
            // The element joins the collection before it gets a name. Any ShortName logic that
            // depends on the owning package therefore sees the element as a member. If these steps
            // are reordered, the name is assigned to an element that has no parent yet.
            Add(newItem);
            // Only null skips the assignment. An empty or whitespace string is still passed to
            // ShortName unchanged, so callers that want no name must pass null or omit the
            // argument.
            if (shortName != null)
            {
                // The element stays in the collection even if this setter throws, because the Add
                // above has already run.
                newItem.ShortName = shortName;
            }
            // The same instance that was added is returned, so later edits by the caller change
            // the element held in the collection.
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticMemoryDestinationUserDefined object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticMemoryDestinationUserDefined object.</returns> 
        public IDiagnosticMemoryDestinationUserDefined AddNewDiagnosticMemoryDestinationUserDefined(string shortName = null)
        {
            IDiagnosticMemoryDestinationUserDefined newItem = V4xxMain.Factory.CreateDiagnosticMemoryDestinationUserDefined();
            // This follows the same order as the primary destination: the element is added first
            // and named after.
            Add(newItem);
            // A null name keeps whatever ShortName the factory gave, while an empty string is
            // assigned as given.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticMemoryIdentifier object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticMemoryIdentifier object.</returns> 
        public IDiagnosticMemoryIdentifier AddNewDiagnosticMemoryIdentifier(string shortName = null)
        {
            IDiagnosticMemoryIdentifier newItem = V4xxMain.Factory.CreateDiagnosticMemoryIdentifier();
            // The element is added before naming so that ShortName is set on an element that
            // already belongs to the package.
            Add(newItem);
            // Null means no name is assigned; any other value, including an empty string, is
            // written.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticMonitorInterface object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticMonitorInterface object.</returns> 
        public IDiagnosticMonitorInterface AddNewDiagnosticMonitorInterface(string shortName = null)
        {
            IDiagnosticMonitorInterface newItem = V4xxMain.Factory.CreateDiagnosticMonitorInterface();
            // The element is added first, so the new monitor interface is a member of the
            // collection when its name is set.
            Add(newItem);
            // A null name leaves the factory's ShortName untouched.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticMonitorPortMapping object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticMonitorPortMapping object.</returns> 
        public IDiagnosticMonitorPortMapping AddNewDiagnosticMonitorPortMapping(string shortName = null)
        {
            IDiagnosticMonitorPortMapping newItem = V4xxMain.Factory.CreateDiagnosticMonitorPortMapping();
            // The element joins the collection before naming, as in every AddNew method of this
            // class.
            Add(newItem);
            // Only null suppresses the assignment.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticMultipleConditionInterface object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticMultipleConditionInterface object.</returns> 
        public IDiagnosticMultipleConditionInterface AddNewDiagnosticMultipleConditionInterface(string shortName = null)
        {
            IDiagnosticMultipleConditionInterface newItem = V4xxMain.Factory.CreateDiagnosticMultipleConditionInterface();
            // The element is added, then named, in the same order as the other factory helpers
            // here.
            Add(newItem);
            // Null skips naming; an empty string is still assigned.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticMultipleConditionPortMapping object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticMultipleConditionPortMapping object.</returns> 
        public IDiagnosticMultipleConditionPortMapping AddNewDiagnosticMultipleConditionPortMapping(string shortName = null)
        {
            IDiagnosticMultipleConditionPortMapping newItem = V4xxMain.Factory.CreateDiagnosticMultipleConditionPortMapping();
            // The element is added before its ShortName is set.
            Add(newItem);
            // A null argument keeps the factory's ShortName.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticMultipleEventInterface object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticMultipleEventInterface object.</returns> 
        public IDiagnosticMultipleEventInterface AddNewDiagnosticMultipleEventInterface(string shortName = null)
        {
            IDiagnosticMultipleEventInterface newItem = V4xxMain.Factory.CreateDiagnosticMultipleEventInterface();
            // The element is added to the collection first, so naming happens on a member element.
            Add(newItem);
            // Only null leaves the name unset.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticMultipleEventPortMapping object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticMultipleEventPortMapping object.</returns> 
        public IDiagnosticMultipleEventPortMapping AddNewDiagnosticMultipleEventPortMapping(string shortName = null)
        {
            IDiagnosticMultipleEventPortMapping newItem = V4xxMain.Factory.CreateDiagnosticMultipleEventPortMapping();
            // The element is added first, then named.
            Add(newItem);
            // Null skips the assignment; other strings are written unchanged.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticMultipleMonitorInterface object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticMultipleMonitorInterface object.</returns> 
        public IDiagnosticMultipleMonitorInterface AddNewDiagnosticMultipleMonitorInterface(string shortName = null)
        {
            IDiagnosticMultipleMonitorInterface newItem = V4xxMain.Factory.CreateDiagnosticMultipleMonitorInterface();
            // The element joins the collection before it is named.
            Add(newItem);
            // A null name leaves the factory's default ShortName in place.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticMultipleMonitorPortMapping object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticMultipleMonitorPortMapping object.</returns> 
        public IDiagnosticMultipleMonitorPortMapping AddNewDiagnosticMultipleMonitorPortMapping(string shortName = null)
        {
            IDiagnosticMultipleMonitorPortMapping newItem = V4xxMain.Factory.CreateDiagnosticMultipleMonitorPortMapping();
            // The element is added first, as in the other methods.
            Add(newItem);
            // Only null prevents assignment.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticOperationCycle object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticOperationCycle object.</returns> 
        public IDiagnosticOperationCycle AddNewDiagnosticOperationCycle(string shortName = null)
        {
            IDiagnosticOperationCycle newItem = V4xxMain.Factory.CreateDiagnosticOperationCycle();
            // The operation cycle is added before naming, so it already belongs to the package
            // when ShortName is set.
            Add(newItem);
            // Null keeps the factory's ShortName; an empty string is assigned as given.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticOperationCycleInterface object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticOperationCycleInterface object.</returns> 
        public IDiagnosticOperationCycleInterface AddNewDiagnosticOperationCycleInterface(string shortName = null)
        {
            IDiagnosticOperationCycleInterface newItem = V4xxMain.Factory.CreateDiagnosticOperationCycleInterface();
            // The element is added, then named.
            Add(newItem);
            // Only null skips the name.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticOperationCyclePortMapping object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticOperationCyclePortMapping object.</returns> 
        public IDiagnosticOperationCyclePortMapping AddNewDiagnosticOperationCyclePortMapping(string shortName = null)
        {
            IDiagnosticOperationCyclePortMapping newItem = V4xxMain.Factory.CreateDiagnosticOperationCyclePortMapping();
            // The element joins the collection first.
            Add(newItem);
            // A null name leaves ShortName as the factory set it.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticParameterIdentifier object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticParameterIdentifier object.</returns> 
        public IDiagnosticParameterIdentifier AddNewDiagnosticParameterIdentifier(string shortName = null)
        {
            IDiagnosticParameterIdentifier newItem = V4xxMain.Factory.CreateDiagnosticParameterIdentifier();
            // The element is added before naming.
            Add(newItem);
            // Only null suppresses naming; empty strings pass through.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticPowertrainFreezeFrame object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticPowertrainFreezeFrame object.</returns> 
        public IDiagnosticPowertrainFreezeFrame AddNewDiagnosticPowertrainFreezeFrame(string shortName = null)
        {
            IDiagnosticPowertrainFreezeFrame newItem = V4xxMain.Factory.CreateDiagnosticPowertrainFreezeFrame();
            // The element is added first, then named.
            Add(newItem);
            // Null keeps the factory's ShortName.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticProofOfOwnership object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticProofOfOwnership object.</returns> 
        public IDiagnosticProofOfOwnership AddNewDiagnosticProofOfOwnership(string shortName = null)
        {
            IDiagnosticProofOfOwnership newItem = V4xxMain.Factory.CreateDiagnosticProofOfOwnership();
            // The element is added to the collection before its name is set.
            Add(newItem);
            // Only null skips assignment.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticProtocol object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticProtocol object.</returns> 
        public IDiagnosticProtocol AddNewDiagnosticProtocol(string shortName = null)
        {
            IDiagnosticProtocol newItem = V4xxMain.Factory.CreateDiagnosticProtocol();
            // The element is added first, in the same order as every other AddNew method.
            Add(newItem);
            // A null name leaves the factory's ShortName unchanged.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticProvidedDataMapping object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticProvidedDataMapping object.</returns> 
        public IDiagnosticProvidedDataMapping AddNewDiagnosticProvidedDataMapping(string shortName = null)
        {
            IDiagnosticProvidedDataMapping newItem = V4xxMain.Factory.CreateDiagnosticProvidedDataMapping();
            // The element joins the collection before naming.
            Add(newItem);
            // Null skips naming; any other string is written.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticReadDataByIdentifier object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticReadDataByIdentifier object.</returns> 
        public IDiagnosticReadDataByIdentifier AddNewDiagnosticReadDataByIdentifier(string shortName = null)
        {
            IDiagnosticReadDataByIdentifier newItem = V4xxMain.Factory.CreateDiagnosticReadDataByIdentifier();
            // The element is added, then named.
            Add(newItem);
            // Only null prevents the ShortName assignment.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticReadDataByIdentifierClass object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticReadDataByIdentifierClass object.</returns> 
        public IDiagnosticReadDataByIdentifierClass AddNewDiagnosticReadDataByIdentifierClass(string shortName = null)
        {
            IDiagnosticReadDataByIdentifierClass newItem = V4xxMain.Factory.CreateDiagnosticReadDataByIdentifierClass();
            // The element is added first.
            Add(newItem);
            // A null name keeps the factory's ShortName.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticReadDataByPeriodicId object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticReadDataByPeriodicId object.</returns> 
        public IDiagnosticReadDataByPeriodicId AddNewDiagnosticReadDataByPeriodicId(string shortName = null)
        {
            IDiagnosticReadDataByPeriodicId newItem = V4xxMain.Factory.CreateDiagnosticReadDataByPeriodicId();
            // The element is added before naming.
            Add(newItem);
            // Only null skips assignment; empty strings are written.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticReadDataByPeriodicIdClass object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticReadDataByPeriodicIdClass object.</returns> 
        public IDiagnosticReadDataByPeriodicIdClass AddNewDiagnosticReadDataByPeriodicIdClass(string shortName = null)
        {
            IDiagnosticReadDataByPeriodicIdClass newItem = V4xxMain.Factory.CreateDiagnosticReadDataByPeriodicIdClass();
            // The element joins the collection first.
            Add(newItem);
            // Null leaves the name untouched.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticReadDtcInformation object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticReadDtcInformation object.</returns> 
        public IDiagnosticReadDtcInformation AddNewDiagnosticReadDtcInformation(string shortName = null)
        {
            IDiagnosticReadDtcInformation newItem = V4xxMain.Factory.CreateDiagnosticReadDtcInformation();
            // The element is added, then named.
            Add(newItem);
            // Only null suppresses naming.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticReadDtcInformationClass object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticReadDtcInformationClass object.</returns> 
        public IDiagnosticReadDtcInformationClass AddNewDiagnosticReadDtcInformationClass(string shortName = null)
        {
            IDiagnosticReadDtcInformationClass newItem = V4xxMain.Factory.CreateDiagnosticReadDtcInformationClass();
            // The element is added first.
            Add(newItem);
            // A null name keeps the factory's ShortName.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticReadMemoryByAddress object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticReadMemoryByAddress object.</returns> 
        public IDiagnosticReadMemoryByAddress AddNewDiagnosticReadMemoryByAddress(string shortName = null)
        {
            IDiagnosticReadMemoryByAddress newItem = V4xxMain.Factory.CreateDiagnosticReadMemoryByAddress();
            // The element is added before naming.
            Add(newItem);
            // Only null skips assignment.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticReadMemoryByAddressClass object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticReadMemoryByAddressClass object.</returns> 
        public IDiagnosticReadMemoryByAddressClass AddNewDiagnosticReadMemoryByAddressClass(string shortName = null)
        {
            IDiagnosticReadMemoryByAddressClass newItem = V4xxMain.Factory.CreateDiagnosticReadMemoryByAddressClass();
            // The element joins the collection first.
            Add(newItem);
            // Null leaves ShortName as the factory set it.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticReadScalingDataByIdentifier object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticReadScalingDataByIdentifier object.</returns> 
        public IDiagnosticReadScalingDataByIdentifier AddNewDiagnosticReadScalingDataByIdentifier(string shortName = null)
        {
            IDiagnosticReadScalingDataByIdentifier newItem = V4xxMain.Factory.CreateDiagnosticReadScalingDataByIdentifier();
            // The element is added, then named.
            Add(newItem);
            // Only null prevents naming; empty strings pass through.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticReadScalingDataByIdentifierClass object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticReadScalingDataByIdentifierClass object.</returns> 
        public IDiagnosticReadScalingDataByIdentifierClass AddNewDiagnosticReadScalingDataByIdentifierClass(string shortName = null)
        {
            IDiagnosticReadScalingDataByIdentifierClass newItem = V4xxMain.Factory.CreateDiagnosticReadScalingDataByIdentifierClass();
            // The element is added first.
            Add(newItem);
            // A null name keeps the factory's ShortName.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestControlOfOnBoardDevice object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestControlOfOnBoardDevice object.</returns> 
        public IDiagnosticRequestControlOfOnBoardDevice AddNewDiagnosticRequestControlOfOnBoardDevice(string shortName = null)
        {
            IDiagnosticRequestControlOfOnBoardDevice newItem = V4xxMain.Factory.CreateDiagnosticRequestControlOfOnBoardDevice();
            // The element is added before its name is set.
            Add(newItem);
            // Only null skips assignment.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestControlOfOnBoardDeviceClass object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestControlOfOnBoardDeviceClass object.</returns> 
        public IDiagnosticRequestControlOfOnBoardDeviceClass AddNewDiagnosticRequestControlOfOnBoardDeviceClass(string shortName = null)
        {
            IDiagnosticRequestControlOfOnBoardDeviceClass newItem = V4xxMain.Factory.CreateDiagnosticRequestControlOfOnBoardDeviceClass();
            // The element joins the collection first.
            Add(newItem);
            // Null leaves the name unset.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestCurrentPowertrainData object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestCurrentPowertrainData object.</returns> 
        public IDiagnosticRequestCurrentPowertrainData AddNewDiagnosticRequestCurrentPowertrainData(string shortName = null)
        {
            IDiagnosticRequestCurrentPowertrainData newItem = V4xxMain.Factory.CreateDiagnosticRequestCurrentPowertrainData();
            // The element is added, then named.
            Add(newItem);
            // Only null suppresses naming.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestCurrentPowertrainDataClass object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestCurrentPowertrainDataClass object.</returns> 
        public IDiagnosticRequestCurrentPowertrainDataClass AddNewDiagnosticRequestCurrentPowertrainDataClass(string shortName = null)
        {
            IDiagnosticRequestCurrentPowertrainDataClass newItem = V4xxMain.Factory.CreateDiagnosticRequestCurrentPowertrainDataClass();
            // The element is added first.
            Add(newItem);
            // A null name keeps the factory's ShortName.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestDownload object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestDownload object.</returns> 
        public IDiagnosticRequestDownload AddNewDiagnosticRequestDownload(string shortName = null)
        {
            IDiagnosticRequestDownload newItem = V4xxMain.Factory.CreateDiagnosticRequestDownload();
            // The element is added before naming.
            Add(newItem);
            // Only null skips assignment; empty strings are written.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestDownloadClass object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestDownloadClass object.</returns> 
        public IDiagnosticRequestDownloadClass AddNewDiagnosticRequestDownloadClass(string shortName = null)
        {
            IDiagnosticRequestDownloadClass newItem = V4xxMain.Factory.CreateDiagnosticRequestDownloadClass();
            // The element joins the collection first.
            Add(newItem);
            // Null leaves ShortName untouched.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestEmissionRelatedDtc object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestEmissionRelatedDtc object.</returns> 
        public IDiagnosticRequestEmissionRelatedDtc AddNewDiagnosticRequestEmissionRelatedDtc(string shortName = null)
        {
            IDiagnosticRequestEmissionRelatedDtc newItem = V4xxMain.Factory.CreateDiagnosticRequestEmissionRelatedDtc();
            // The element is added, then named.
            Add(newItem);
            // Only null prevents naming.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestEmissionRelatedDtcClass object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestEmissionRelatedDtcClass object.</returns> 
        public IDiagnosticRequestEmissionRelatedDtcClass AddNewDiagnosticRequestEmissionRelatedDtcClass(string shortName = null)
        {
            IDiagnosticRequestEmissionRelatedDtcClass newItem = V4xxMain.Factory.CreateDiagnosticRequestEmissionRelatedDtcClass();
            // The element is added first.
            Add(newItem);
            // A null name keeps the factory's ShortName.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestEmissionRelatedDtcPermanentStatus object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestEmissionRelatedDtcPermanentStatus object.</returns> 
        public IDiagnosticRequestEmissionRelatedDtcPermanentStatus AddNewDiagnosticRequestEmissionRelatedDtcPermanentStatus(string shortName = null)
        {
            IDiagnosticRequestEmissionRelatedDtcPermanentStatus newItem = V4xxMain.Factory.CreateDiagnosticRequestEmissionRelatedDtcPermanentStatus();
            // The element is added before naming.
            Add(newItem);
            // Only null skips assignment.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass object.</returns> 
        public IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass AddNewDiagnosticRequestEmissionRelatedDtcPermanentStatusClass(string shortName = null)
        {
            IDiagnosticRequestEmissionRelatedDtcPermanentStatusClass newItem = V4xxMain.Factory.CreateDiagnosticRequestEmissionRelatedDtcPermanentStatusClass();
            // The element joins the collection first.
            Add(newItem);
            // Null leaves the name unset.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestFileTransfer object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestFileTransfer object.</returns> 
        public IDiagnosticRequestFileTransfer AddNewDiagnosticRequestFileTransfer(string shortName = null)
        {
            IDiagnosticRequestFileTransfer newItem = V4xxMain.Factory.CreateDiagnosticRequestFileTransfer();
            // The element is added, then named.
            Add(newItem);
            // Only null suppresses naming.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestFileTransferClass object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestFileTransferClass object.</returns> 
        public IDiagnosticRequestFileTransferClass AddNewDiagnosticRequestFileTransferClass(string shortName = null)
        {
            IDiagnosticRequestFileTransferClass newItem = V4xxMain.Factory.CreateDiagnosticRequestFileTransferClass();
            // The element is added first.
            Add(newItem);
            // A null name keeps the factory's ShortName.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestFileTransferInterface object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestFileTransferInterface object.</returns> 
        public IDiagnosticRequestFileTransferInterface AddNewDiagnosticRequestFileTransferInterface(string shortName = null)
        {
            IDiagnosticRequestFileTransferInterface newItem = V4xxMain.Factory.CreateDiagnosticRequestFileTransferInterface();
            // The element is added before naming.
            Add(newItem);
            // Only null skips assignment.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestOnBoardMonitoringTestResults object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestOnBoardMonitoringTestResults object.</returns> 
        public IDiagnosticRequestOnBoardMonitoringTestResults AddNewDiagnosticRequestOnBoardMonitoringTestResults(string shortName = null)
        {
            IDiagnosticRequestOnBoardMonitoringTestResults newItem = V4xxMain.Factory.CreateDiagnosticRequestOnBoardMonitoringTestResults();
            // The element joins the collection first.
            Add(newItem);
            // Null leaves ShortName untouched.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestOnBoardMonitoringTestResultsClass object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestOnBoardMonitoringTestResultsClass object.</returns> 
        public IDiagnosticRequestOnBoardMonitoringTestResultsClass AddNewDiagnosticRequestOnBoardMonitoringTestResultsClass(string shortName = null)
        {
            IDiagnosticRequestOnBoardMonitoringTestResultsClass newItem = V4xxMain.Factory.CreateDiagnosticRequestOnBoardMonitoringTestResultsClass();
            // The element is added, then named.
            Add(newItem);
            // Only null prevents naming.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestPowertrainFreezeFrameData object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestPowertrainFreezeFrameData object.</returns> 
        public IDiagnosticRequestPowertrainFreezeFrameData AddNewDiagnosticRequestPowertrainFreezeFrameData(string shortName = null)
        {
            IDiagnosticRequestPowertrainFreezeFrameData newItem = V4xxMain.Factory.CreateDiagnosticRequestPowertrainFreezeFrameData();
            // The element is added first.
            Add(newItem);
            // A null name keeps the factory's ShortName.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestPowertrainFreezeFrameDataClass object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestPowertrainFreezeFrameDataClass object.</returns> 
        public IDiagnosticRequestPowertrainFreezeFrameDataClass AddNewDiagnosticRequestPowertrainFreezeFrameDataClass(string shortName = null)
        {
            IDiagnosticRequestPowertrainFreezeFrameDataClass newItem = V4xxMain.Factory.CreateDiagnosticRequestPowertrainFreezeFrameDataClass();
            // The element is added before naming.
            Add(newItem);
            // Only null skips assignment.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestUpload object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestUpload object.</returns> 
        public IDiagnosticRequestUpload AddNewDiagnosticRequestUpload(string shortName = null)
        {
            IDiagnosticRequestUpload newItem = V4xxMain.Factory.CreateDiagnosticRequestUpload();
            // The element joins the collection first.
            Add(newItem);
            // Null leaves the name unset.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestUploadClass object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestUploadClass object.</returns> 
        public IDiagnosticRequestUploadClass AddNewDiagnosticRequestUploadClass(string shortName = null)
        {
            IDiagnosticRequestUploadClass newItem = V4xxMain.Factory.CreateDiagnosticRequestUploadClass();
            // The element is added, then named.
            Add(newItem);
            // Only null suppresses naming.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestVehicleInfo object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestVehicleInfo object.</returns> 
        public IDiagnosticRequestVehicleInfo AddNewDiagnosticRequestVehicleInfo(string shortName = null)
        {
            IDiagnosticRequestVehicleInfo newItem = V4xxMain.Factory.CreateDiagnosticRequestVehicleInfo();
            // The element is added first.
            Add(newItem);
            // A null name keeps the factory's ShortName.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRequestVehicleInfoClass object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRequestVehicleInfoClass object.</returns> 
        public IDiagnosticRequestVehicleInfoClass AddNewDiagnosticRequestVehicleInfoClass(string shortName = null)
        {
            IDiagnosticRequestVehicleInfoClass newItem = V4xxMain.Factory.CreateDiagnosticRequestVehicleInfoClass();
            // The element is added before naming.
            Add(newItem);
            // Only null skips assignment.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticResponseOnEvent object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticResponseOnEvent object.</returns> 
        public IDiagnosticResponseOnEvent AddNewDiagnosticResponseOnEvent(string shortName = null)
        {
            IDiagnosticResponseOnEvent newItem = V4xxMain.Factory.CreateDiagnosticResponseOnEvent();
            // The element joins the collection first.
            Add(newItem);
            // Null leaves ShortName untouched.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticResponseOnEventClass object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticResponseOnEventClass object.</returns> 
        public IDiagnosticResponseOnEventClass AddNewDiagnosticResponseOnEventClass(string shortName = null)
        {
            IDiagnosticResponseOnEventClass newItem = V4xxMain.Factory.CreateDiagnosticResponseOnEventClass();
            // The element is added, then named.
            Add(newItem);
            // Only null prevents naming.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRoutine object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRoutine object.</returns> 
        public IDiagnosticRoutine AddNewDiagnosticRoutine(string shortName = null)
        {
            IDiagnosticRoutine newItem = V4xxMain.Factory.CreateDiagnosticRoutine();
            // The routine is added before naming, so it is a member of the package when ShortName
            // is set.
            Add(newItem);
            // A null name keeps the factory's ShortName; an empty string is assigned.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRoutineControl object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRoutineControl object.</returns> 
        public IDiagnosticRoutineControl AddNewDiagnosticRoutineControl(string shortName = null)
        {
            IDiagnosticRoutineControl newItem = V4xxMain.Factory.CreateDiagnosticRoutineControl();
            // The element is added first.
            Add(newItem);
            // Only null skips assignment.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRoutineControlClass object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRoutineControlClass object.</returns> 
        public IDiagnosticRoutineControlClass AddNewDiagnosticRoutineControlClass(string shortName = null)
        {
            IDiagnosticRoutineControlClass newItem = V4xxMain.Factory.CreateDiagnosticRoutineControlClass();
            // The element is added before naming.
            Add(newItem);
            // Null leaves the name unset.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRoutineGenericInterface object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRoutineGenericInterface object.</returns> 
        public IDiagnosticRoutineGenericInterface AddNewDiagnosticRoutineGenericInterface(string shortName = null)
        {
            IDiagnosticRoutineGenericInterface newItem = V4xxMain.Factory.CreateDiagnosticRoutineGenericInterface();
            // The element joins the collection first.
            Add(newItem);
            // Only null suppresses naming.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticRoutineInterface object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticRoutineInterface object.</returns> 
        public IDiagnosticRoutineInterface AddNewDiagnosticRoutineInterface(string shortName = null)
        {
            IDiagnosticRoutineInterface newItem = V4xxMain.Factory.CreateDiagnosticRoutineInterface();
            // The element is added, then named.
            Add(newItem);
            // A null name keeps the factory's ShortName.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticSecureCodingMapping object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticSecureCodingMapping object.</returns> 
        public IDiagnosticSecureCodingMapping AddNewDiagnosticSecureCodingMapping(string shortName = null)
        {
            IDiagnosticSecureCodingMapping newItem = V4xxMain.Factory.CreateDiagnosticSecureCodingMapping();
            // The element is added first.
            Add(newItem);
            // Only null skips assignment.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticSecurityAccess object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticSecurityAccess object.</returns> 
        public IDiagnosticSecurityAccess AddNewDiagnosticSecurityAccess(string shortName = null)
        {
            IDiagnosticSecurityAccess newItem = V4xxMain.Factory.CreateDiagnosticSecurityAccess();
            // The element is added before naming.
            Add(newItem);
            // Null leaves ShortName untouched.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticSecurityAccessClass object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticSecurityAccessClass object.</returns> 
        public IDiagnosticSecurityAccessClass AddNewDiagnosticSecurityAccessClass(string shortName = null)
        {
            IDiagnosticSecurityAccessClass newItem = V4xxMain.Factory.CreateDiagnosticSecurityAccessClass();
            // The element joins the collection first.
            Add(newItem);
            // Only null prevents naming.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticSecurityEventReportingModeMapping object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticSecurityEventReportingModeMapping object.</returns> 
        public IDiagnosticSecurityEventReportingModeMapping AddNewDiagnosticSecurityEventReportingModeMapping(string shortName = null)
        {
            IDiagnosticSecurityEventReportingModeMapping newItem = V4xxMain.Factory.CreateDiagnosticSecurityEventReportingModeMapping();
            // The element is added, then named.
            Add(newItem);
            // A null name keeps the factory's ShortName.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticSecurityLevel object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticSecurityLevel object.</returns> 
        public IDiagnosticSecurityLevel AddNewDiagnosticSecurityLevel(string shortName = null)
        {
            IDiagnosticSecurityLevel newItem = V4xxMain.Factory.CreateDiagnosticSecurityLevel();
            // The security level is added before naming, in the same order as the other factory
            // helpers.
            Add(newItem);
            // Only null skips assignment; empty strings are written.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticSecurityLevelInterface object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticSecurityLevelInterface object.</returns> 
        public IDiagnosticSecurityLevelInterface AddNewDiagnosticSecurityLevelInterface(string shortName = null)
        {
            IDiagnosticSecurityLevelInterface newItem = V4xxMain.Factory.CreateDiagnosticSecurityLevelInterface();
            // The element is added first.
            Add(newItem);
            // Null leaves the name unset.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticSecurityLevelPortMapping object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticSecurityLevelPortMapping object.</returns> 
        public IDiagnosticSecurityLevelPortMapping AddNewDiagnosticSecurityLevelPortMapping(string shortName = null)
        {
            IDiagnosticSecurityLevelPortMapping newItem = V4xxMain.Factory.CreateDiagnosticSecurityLevelPortMapping();
            // The element is added before naming.
            Add(newItem);
            // Only null suppresses naming.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticServiceDataMapping object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticServiceDataMapping object.</returns> 
        public IDiagnosticServiceDataMapping AddNewDiagnosticServiceDataMapping(string shortName = null)
        {
            IDiagnosticServiceDataMapping newItem = V4xxMain.Factory.CreateDiagnosticServiceDataMapping();
            // The element joins the collection first.
            Add(newItem);
            // A null name keeps the factory's ShortName.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticServiceGenericMapping object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticServiceGenericMapping object.</returns> 
        public IDiagnosticServiceGenericMapping AddNewDiagnosticServiceGenericMapping(string shortName = null)
        {
            IDiagnosticServiceGenericMapping newItem = V4xxMain.Factory.CreateDiagnosticServiceGenericMapping();
            // The element is added, then named.
            Add(newItem);
            // Only null skips assignment.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticServiceSwMapping object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticServiceSwMapping object.</returns> 
        public IDiagnosticServiceSwMapping AddNewDiagnosticServiceSwMapping(string shortName = null)
        {
            IDiagnosticServiceSwMapping newItem = V4xxMain.Factory.CreateDiagnosticServiceSwMapping();
            // The element is added first.
            Add(newItem);
            // Null leaves ShortName untouched.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticServiceTable object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticServiceTable object.</returns> 
        public IDiagnosticServiceTable AddNewDiagnosticServiceTable(string shortName = null)
        {
            IDiagnosticServiceTable newItem = V4xxMain.Factory.CreateDiagnosticServiceTable();
            // The element is added before naming.
            Add(newItem);
            // Only null prevents naming.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary> 
        /// Creates an IDiagnosticServiceValidationInterface object and adds it to the collection.
        /// </summary> 
        /// <param name="shortName">The ShortName of the new element. This parameter is optional.</param> 
        /// <returns>The newly created IDiagnosticServiceValidationInterface object.</returns> 
        public IDiagnosticServiceValidationInterface AddNewDiagnosticServiceValidationInterface(string shortName = null)
        {
            IDiagnosticServiceValidationInterface newItem = V4xxMain.Factory.CreateDiagnosticServiceValidationInterface();
            // The element joins the collection first, as in every AddNew method here.
            Add(newItem);
            // A null name keeps the factory's ShortName; any other string, including an empty one,
            // is assigned.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }
    }
}
