using torneTec.DomainClasses.Autosar.Foundation;
using foundationImpl = torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
		public partial class IdentifiableObjectRef : foundationImpl.AutosarObjectRef, IIdentifiableObjectRef
		{
		    
		    
		    #region Property: Target
		    
            
		    /// <summary>
			/// Gets or sets the referenced target as a ComplexDeviceDriverSwComponentType.
			/// </summary>
			public IComplexDeviceDriverSwComponentType TargetAsComplexDeviceDriverSwComponentType
			{
				// This and every other TargetAs getter reads the same single slot. At most the
				// views whose interface the current target implements return non-null. An element
				// implementing several of these interfaces shows up in all of them at once.
				get 
				{
				    // The 'as' conversion returns null both when no target is set and when the
				    // target is some other element kind. A null result therefore does not show
				    // that the reference is empty; check Target for that.
				    return this.Target as IComplexDeviceDriverSwComponentType; 
				}
				// There is no check beyond the parameter type. Each typed setter is only a typed
				// entry point to the shared Target setter.
				set
				{
					// Assigning here replaces whatever target was set through any other TargetAs
					// property or Target. Assigning null clears the reference for all views, not
					// only this one.
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CompositionPPortToExecutablePPortMapping.
			/// </summary>
			public ICompositionPPortToExecutablePPortMapping TargetAsCompositionPPortToExecutablePPortMapping
			{
				get 
				{
				    // This returns null when the target is unset or is not an
				    // ICompositionPPortToExecutablePPortMapping.
				    return this.Target as ICompositionPPortToExecutablePPortMapping; 
				}
				set
				{
					// This overwrites the shared target, the same as every other typed setter.
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CompositionRPortToExecutableRPortMapping.
			/// </summary>
			public ICompositionRPortToExecutableRPortMapping TargetAsCompositionRPortToExecutableRPortMapping
			{
				get 
				{
				    return this.Target as ICompositionRPortToExecutableRPortMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CompositionSwComponentType.
			/// </summary>
			public ICompositionSwComponentType TargetAsCompositionSwComponentType
			{
				get 
				{
				    return this.Target as ICompositionSwComponentType; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CompuMethod.
			/// </summary>
			public ICompuMethod TargetAsCompuMethod
			{
				get 
				{
				    // This returns null for a target of any other kind, so callers must null-check
				    // before using members of ICompuMethod.
				    return this.Target as ICompuMethod; 
				}
				set
				{
					// This replaces any previously referenced element, whatever its kind.
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a ConcreteClassTailoring.
			/// </summary>
			public IConcreteClassTailoring TargetAsConcreteClassTailoring
			{
				get 
				{
				    return this.Target as IConcreteClassTailoring; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a ConcretePatternEventTriggering.
			/// </summary>
			public IConcretePatternEventTriggering TargetAsConcretePatternEventTriggering
			{
				get 
				{
				    return this.Target as IConcretePatternEventTriggering; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a ConsistencyNeeds.
			/// </summary>
			public IConsistencyNeeds TargetAsConsistencyNeeds
			{
				get 
				{
				    return this.Target as IConsistencyNeeds; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a ConsistencyNeedsBlueprintSet.
			/// </summary>
			public IConsistencyNeedsBlueprintSet TargetAsConsistencyNeedsBlueprintSet
			{
				get 
				{
				    return this.Target as IConsistencyNeedsBlueprintSet; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a ConstantSpecification.
			/// </summary>
			public IConstantSpecification TargetAsConstantSpecification
			{
				get 
				{
				    return this.Target as IConstantSpecification; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a ConstantSpecificationMappingSet.
			/// </summary>
			public IConstantSpecificationMappingSet TargetAsConstantSpecificationMappingSet
			{
				get 
				{
				    return this.Target as IConstantSpecificationMappingSet; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a ConstraintTailoring.
			/// </summary>
			public IConstraintTailoring TargetAsConstraintTailoring
			{
				get 
				{
				    return this.Target as IConstraintTailoring; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a ConsumedEventGroup.
			/// </summary>
			public IConsumedEventGroup TargetAsConsumedEventGroup
			{
				get 
				{
				    return this.Target as IConsumedEventGroup; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a ConsumedProvidedServiceInstanceGroup.
			/// </summary>
			public IConsumedProvidedServiceInstanceGroup TargetAsConsumedProvidedServiceInstanceGroup
			{
				get 
				{
				    return this.Target as IConsumedProvidedServiceInstanceGroup; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a ConsumedServiceInstance.
			/// </summary>
			public IConsumedServiceInstance TargetAsConsumedServiceInstance
			{
				get 
				{
				    return this.Target as IConsumedServiceInstance; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a ContainerIPdu.
			/// </summary>
			public IContainerIPdu TargetAsContainerIPdu
			{
				get 
				{
				    return this.Target as IContainerIPdu; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CouplingElement.
			/// </summary>
			public ICouplingElement TargetAsCouplingElement
			{
				get 
				{
				    return this.Target as ICouplingElement; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CouplingElementSwitchDetails.
			/// </summary>
			public ICouplingElementSwitchDetails TargetAsCouplingElementSwitchDetails
			{
				get 
				{
				    return this.Target as ICouplingElementSwitchDetails; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CouplingPort.
			/// </summary>
			public ICouplingPort TargetAsCouplingPort
			{
				get 
				{
				    return this.Target as ICouplingPort; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CouplingPortAsynchronousTrafficShaper.
			/// </summary>
			public ICouplingPortAsynchronousTrafficShaper TargetAsCouplingPortAsynchronousTrafficShaper
			{
				get 
				{
				    return this.Target as ICouplingPortAsynchronousTrafficShaper; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CouplingPortCreditBasedShaper.
			/// </summary>
			public ICouplingPortCreditBasedShaper TargetAsCouplingPortCreditBasedShaper
			{
				get 
				{
				    return this.Target as ICouplingPortCreditBasedShaper; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CouplingPortEnhancedTrafficShaper.
			/// </summary>
			public ICouplingPortEnhancedTrafficShaper TargetAsCouplingPortEnhancedTrafficShaper
			{
				get 
				{
				    return this.Target as ICouplingPortEnhancedTrafficShaper; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CouplingPortFifo.
			/// </summary>
			public ICouplingPortFifo TargetAsCouplingPortFifo
			{
				get 
				{
				    return this.Target as ICouplingPortFifo; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CouplingPortScheduler.
			/// </summary>
			public ICouplingPortScheduler TargetAsCouplingPortScheduler
			{
				get 
				{
				    return this.Target as ICouplingPortScheduler; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CouplingPortShaper.
			/// </summary>
			public ICouplingPortShaper TargetAsCouplingPortShaper
			{
				get 
				{
				    return this.Target as ICouplingPortShaper; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CpSoftwareCluster.
			/// </summary>
			public ICpSoftwareCluster TargetAsCpSoftwareCluster
			{
				get 
				{
				    return this.Target as ICpSoftwareCluster; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CpSoftwareClusterBinaryManifestDescriptor.
			/// </summary>
			public ICpSoftwareClusterBinaryManifestDescriptor TargetAsCpSoftwareClusterBinaryManifestDescriptor
			{
				get 
				{
				    return this.Target as ICpSoftwareClusterBinaryManifestDescriptor; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CpSoftwareClusterCommunicationResource.
			/// </summary>
			public ICpSoftwareClusterCommunicationResource TargetAsCpSoftwareClusterCommunicationResource
			{
				get 
				{
				    return this.Target as ICpSoftwareClusterCommunicationResource; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CpSoftwareClusterMappingSet.
			/// </summary>
			public ICpSoftwareClusterMappingSet TargetAsCpSoftwareClusterMappingSet
			{
				get 
				{
				    return this.Target as ICpSoftwareClusterMappingSet; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CpSoftwareClusterResourcePool.
			/// </summary>
			public ICpSoftwareClusterResourcePool TargetAsCpSoftwareClusterResourcePool
			{
				get 
				{
				    return this.Target as ICpSoftwareClusterResourcePool; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CpSoftwareClusterResourceToApplicationPartitionMapping.
			/// </summary>
			public ICpSoftwareClusterResourceToApplicationPartitionMapping TargetAsCpSoftwareClusterResourceToApplicationPartitionMapping
			{
				get 
				{
				    return this.Target as ICpSoftwareClusterResourceToApplicationPartitionMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CpSoftwareClusterServiceResource.
			/// </summary>
			public ICpSoftwareClusterServiceResource TargetAsCpSoftwareClusterServiceResource
			{
				get 
				{
				    return this.Target as ICpSoftwareClusterServiceResource; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CpSoftwareClusterToApplicationPartitionMapping.
			/// </summary>
			public ICpSoftwareClusterToApplicationPartitionMapping TargetAsCpSoftwareClusterToApplicationPartitionMapping
			{
				get 
				{
				    return this.Target as ICpSoftwareClusterToApplicationPartitionMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CpSoftwareClusterToEcuInstanceMapping.
			/// </summary>
			public ICpSoftwareClusterToEcuInstanceMapping TargetAsCpSoftwareClusterToEcuInstanceMapping
			{
				get 
				{
				    return this.Target as ICpSoftwareClusterToEcuInstanceMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CpSoftwareClusterToResourceMapping.
			/// </summary>
			public ICpSoftwareClusterToResourceMapping TargetAsCpSoftwareClusterToResourceMapping
			{
				get 
				{
				    return this.Target as ICpSoftwareClusterToResourceMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CpSwClusterResourceToDiagDataElemMapping.
			/// </summary>
			public ICpSwClusterResourceToDiagDataElemMapping TargetAsCpSwClusterResourceToDiagDataElemMapping
			{
				get 
				{
				    return this.Target as ICpSwClusterResourceToDiagDataElemMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CpSwClusterResourceToDiagFunctionIdMapping.
			/// </summary>
			public ICpSwClusterResourceToDiagFunctionIdMapping TargetAsCpSwClusterResourceToDiagFunctionIdMapping
			{
				get 
				{
				    return this.Target as ICpSwClusterResourceToDiagFunctionIdMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CpSwClusterToDiagEventMapping.
			/// </summary>
			public ICpSwClusterToDiagEventMapping TargetAsCpSwClusterToDiagEventMapping
			{
				get 
				{
				    return this.Target as ICpSwClusterToDiagEventMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CpSwClusterToDiagRoutineSubfunctionMapping.
			/// </summary>
			public ICpSwClusterToDiagRoutineSubfunctionMapping TargetAsCpSwClusterToDiagRoutineSubfunctionMapping
			{
				get 
				{
				    return this.Target as ICpSwClusterToDiagRoutineSubfunctionMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CppImplementationDataTypeElement.
			/// </summary>
			public ICppImplementationDataTypeElement TargetAsCppImplementationDataTypeElement
			{
				get 
				{
				    return this.Target as ICppImplementationDataTypeElement; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoCertificate.
			/// </summary>
			public ICryptoCertificate TargetAsCryptoCertificate
			{
				get 
				{
				    // This returns null unless the current target implements ICryptoCertificate,
				    // including when a related crypto kind is set.
				    return this.Target as ICryptoCertificate; 
				}
				set
				{
					// This overwrites the single shared target, so a previously set crypto key
					// slot or provider is dropped.
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoCertificateInterface.
			/// </summary>
			public ICryptoCertificateInterface TargetAsCryptoCertificateInterface
			{
				get 
				{
				    return this.Target as ICryptoCertificateInterface; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoCertificateKeySlotNeeds.
			/// </summary>
			public ICryptoCertificateKeySlotNeeds TargetAsCryptoCertificateKeySlotNeeds
			{
				get 
				{
				    return this.Target as ICryptoCertificateKeySlotNeeds; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoCertificateToPortPrototypeMapping.
			/// </summary>
			public ICryptoCertificateToPortPrototypeMapping TargetAsCryptoCertificateToPortPrototypeMapping
			{
				get 
				{
				    return this.Target as ICryptoCertificateToPortPrototypeMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoEllipticCurveProps.
			/// </summary>
			public ICryptoEllipticCurveProps TargetAsCryptoEllipticCurveProps
			{
				get 
				{
				    return this.Target as ICryptoEllipticCurveProps; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoKeyManagementNeeds.
			/// </summary>
			public ICryptoKeyManagementNeeds TargetAsCryptoKeyManagementNeeds
			{
				get 
				{
				    return this.Target as ICryptoKeyManagementNeeds; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoKeySlot.
			/// </summary>
			public ICryptoKeySlot TargetAsCryptoKeySlot
			{
				get 
				{
				    return this.Target as ICryptoKeySlot; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoKeySlotClientInterface.
			/// </summary>
			public ICryptoKeySlotClientInterface TargetAsCryptoKeySlotClientInterface
			{
				get 
				{
				    return this.Target as ICryptoKeySlotClientInterface; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoKeySlotDesign.
			/// </summary>
			public ICryptoKeySlotDesign TargetAsCryptoKeySlotDesign
			{
				get 
				{
				    return this.Target as ICryptoKeySlotDesign; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoKeySlotInterface.
			/// </summary>
			public ICryptoKeySlotInterface TargetAsCryptoKeySlotInterface
			{
				get 
				{
				    return this.Target as ICryptoKeySlotInterface; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoKeySlotToClientPortPrototypeMapping.
			/// </summary>
			public ICryptoKeySlotToClientPortPrototypeMapping TargetAsCryptoKeySlotToClientPortPrototypeMapping
			{
				get 
				{
				    return this.Target as ICryptoKeySlotToClientPortPrototypeMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoKeySlotToPortPrototypeMapping.
			/// </summary>
			public ICryptoKeySlotToPortPrototypeMapping TargetAsCryptoKeySlotToPortPrototypeMapping
			{
				get 
				{
				    return this.Target as ICryptoKeySlotToPortPrototypeMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoKeySlotUsageDesign.
			/// </summary>
			public ICryptoKeySlotUsageDesign TargetAsCryptoKeySlotUsageDesign
			{
				get 
				{
				    return this.Target as ICryptoKeySlotUsageDesign; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoKeySlotUsageDesignMapping.
			/// </summary>
			public ICryptoKeySlotUsageDesignMapping TargetAsCryptoKeySlotUsageDesignMapping
			{
				get 
				{
				    return this.Target as ICryptoKeySlotUsageDesignMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoKeySlotUserDesign.
			/// </summary>
			public ICryptoKeySlotUserDesign TargetAsCryptoKeySlotUserDesign
			{
				get 
				{
				    return this.Target as ICryptoKeySlotUserDesign; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoKeySlotUserDesignMapping.
			/// </summary>
			public ICryptoKeySlotUserDesignMapping TargetAsCryptoKeySlotUserDesignMapping
			{
				get 
				{
				    return this.Target as ICryptoKeySlotUserDesignMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoModuleInstantiation.
			/// </summary>
			public ICryptoModuleInstantiation TargetAsCryptoModuleInstantiation
			{
				get 
				{
				    return this.Target as ICryptoModuleInstantiation; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoProvider.
			/// </summary>
			public ICryptoProvider TargetAsCryptoProvider
			{
				get 
				{
				    return this.Target as ICryptoProvider; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoProviderInterface.
			/// </summary>
			public ICryptoProviderInterface TargetAsCryptoProviderInterface
			{
				get 
				{
				    return this.Target as ICryptoProviderInterface; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoProviderToPortPrototypeMapping.
			/// </summary>
			public ICryptoProviderToPortPrototypeMapping TargetAsCryptoProviderToPortPrototypeMapping
			{
				get 
				{
				    return this.Target as ICryptoProviderToPortPrototypeMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoServiceCertificate.
			/// </summary>
			public ICryptoServiceCertificate TargetAsCryptoServiceCertificate
			{
				get 
				{
				    return this.Target as ICryptoServiceCertificate; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoServiceJobNeeds.
			/// </summary>
			public ICryptoServiceJobNeeds TargetAsCryptoServiceJobNeeds
			{
				get 
				{
				    return this.Target as ICryptoServiceJobNeeds; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoServiceKey.
			/// </summary>
			public ICryptoServiceKey TargetAsCryptoServiceKey
			{
				get 
				{
				    return this.Target as ICryptoServiceKey; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoServiceNeeds.
			/// </summary>
			public ICryptoServiceNeeds TargetAsCryptoServiceNeeds
			{
				get 
				{
				    return this.Target as ICryptoServiceNeeds; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoServicePrimitive.
			/// </summary>
			public ICryptoServicePrimitive TargetAsCryptoServicePrimitive
			{
				get 
				{
				    return this.Target as ICryptoServicePrimitive; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoServiceQueue.
			/// </summary>
			public ICryptoServiceQueue TargetAsCryptoServiceQueue
			{
				get 
				{
				    return this.Target as ICryptoServiceQueue; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoSignatureScheme.
			/// </summary>
			public ICryptoSignatureScheme TargetAsCryptoSignatureScheme
			{
				get 
				{
				    return this.Target as ICryptoSignatureScheme; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CryptoTrustMasterInterface.
			/// </summary>
			public ICryptoTrustMasterInterface TargetAsCryptoTrustMasterInterface
			{
				get 
				{
				    return this.Target as ICryptoTrustMasterInterface; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a CustomCppImplementationDataType.
			/// </summary>
			public ICustomCppImplementationDataType TargetAsCustomCppImplementationDataType
			{
				get 
				{
				    return this.Target as ICustomCppImplementationDataType; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DataConstr.
			/// </summary>
			public IDataConstr TargetAsDataConstr
			{
				get 
				{
				    return this.Target as IDataConstr; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DataExchangePoint.
			/// </summary>
			public IDataExchangePoint TargetAsDataExchangePoint
			{
				get 
				{
				    return this.Target as IDataExchangePoint; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DataPrototypeGroup.
			/// </summary>
			public IDataPrototypeGroup TargetAsDataPrototypeGroup
			{
				get 
				{
				    return this.Target as IDataPrototypeGroup; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DataPrototypeTransformationPropsIdent.
			/// </summary>
			public IDataPrototypeTransformationPropsIdent TargetAsDataPrototypeTransformationPropsIdent
			{
				get 
				{
				    return this.Target as IDataPrototypeTransformationPropsIdent; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DataReceiveErrorEvent.
			/// </summary>
			public IDataReceiveErrorEvent TargetAsDataReceiveErrorEvent
			{
				get 
				{
				    return this.Target as IDataReceiveErrorEvent; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DataReceivedEvent.
			/// </summary>
			public IDataReceivedEvent TargetAsDataReceivedEvent
			{
				get 
				{
				    return this.Target as IDataReceivedEvent; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DataSendCompletedEvent.
			/// </summary>
			public IDataSendCompletedEvent TargetAsDataSendCompletedEvent
			{
				get 
				{
				    return this.Target as IDataSendCompletedEvent; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DataTransformation.
			/// </summary>
			public IDataTransformation TargetAsDataTransformation
			{
				get 
				{
				    return this.Target as IDataTransformation; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DataTransformationSet.
			/// </summary>
			public IDataTransformationSet TargetAsDataTransformationSet
			{
				get 
				{
				    return this.Target as IDataTransformationSet; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DataTypeMappingSet.
			/// </summary>
			public IDataTypeMappingSet TargetAsDataTypeMappingSet
			{
				get 
				{
				    return this.Target as IDataTypeMappingSet; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DataWriteCompletedEvent.
			/// </summary>
			public IDataWriteCompletedEvent TargetAsDataWriteCompletedEvent
			{
				get 
				{
				    return this.Target as IDataWriteCompletedEvent; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DcmIPdu.
			/// </summary>
			public IDcmIPdu TargetAsDcmIPdu
			{
				get 
				{
				    // This returns null when the referenced element is a different PDU kind or
				    // when nothing is set.
				    return this.Target as IDcmIPdu; 
				}
				set
				{
					// Assigning here discards any earlier target set through another view.
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DdsCpConfig.
			/// </summary>
			public IDdsCpConfig TargetAsDdsCpConfig
			{
				get 
				{
				    return this.Target as IDdsCpConfig; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DdsCpConsumedServiceInstance.
			/// </summary>
			public IDdsCpConsumedServiceInstance TargetAsDdsCpConsumedServiceInstance
			{
				get 
				{
				    return this.Target as IDdsCpConsumedServiceInstance; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DdsCpDomain.
			/// </summary>
			public IDdsCpDomain TargetAsDdsCpDomain
			{
				get 
				{
				    return this.Target as IDdsCpDomain; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DdsCpPartition.
			/// </summary>
			public IDdsCpPartition TargetAsDdsCpPartition
			{
				get 
				{
				    return this.Target as IDdsCpPartition; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DdsCpProvidedServiceInstance.
			/// </summary>
			public IDdsCpProvidedServiceInstance TargetAsDdsCpProvidedServiceInstance
			{
				get 
				{
				    return this.Target as IDdsCpProvidedServiceInstance; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DdsCpQosProfile.
			/// </summary>
			public IDdsCpQosProfile TargetAsDdsCpQosProfile
			{
				get 
				{
				    return this.Target as IDdsCpQosProfile; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DdsCpTopic.
			/// </summary>
			public IDdsCpTopic TargetAsDdsCpTopic
			{
				get 
				{
				    return this.Target as IDdsCpTopic; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DdsDomainRange.
			/// </summary>
			public IDdsDomainRange TargetAsDdsDomainRange
			{
				get 
				{
				    return this.Target as IDdsDomainRange; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DdsEventDeployment.
			/// </summary>
			public IDdsEventDeployment TargetAsDdsEventDeployment
			{
				get 
				{
				    return this.Target as IDdsEventDeployment; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DdsFieldDeployment.
			/// </summary>
			public IDdsFieldDeployment TargetAsDdsFieldDeployment
			{
				get 
				{
				    return this.Target as IDdsFieldDeployment; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DdsProvidedServiceInstance.
			/// </summary>
			public IDdsProvidedServiceInstance TargetAsDdsProvidedServiceInstance
			{
				get 
				{
				    return this.Target as IDdsProvidedServiceInstance; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DdsRequiredServiceInstance.
			/// </summary>
			public IDdsRequiredServiceInstance TargetAsDdsRequiredServiceInstance
			{
				get 
				{
				    return this.Target as IDdsRequiredServiceInstance; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DdsSecureComProps.
			/// </summary>
			public IDdsSecureComProps TargetAsDdsSecureComProps
			{
				get 
				{
				    return this.Target as IDdsSecureComProps; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DdsSecureGovernance.
			/// </summary>
			public IDdsSecureGovernance TargetAsDdsSecureGovernance
			{
				get 
				{
				    return this.Target as IDdsSecureGovernance; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DdsServiceInstanceToMachineMapping.
			/// </summary>
			public IDdsServiceInstanceToMachineMapping TargetAsDdsServiceInstanceToMachineMapping
			{
				get 
				{
				    return this.Target as IDdsServiceInstanceToMachineMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DdsServiceInterfaceDeployment.
			/// </summary>
			public IDdsServiceInterfaceDeployment TargetAsDdsServiceInterfaceDeployment
			{
				get 
				{
				    return this.Target as IDdsServiceInterfaceDeployment; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DdsTopicAccessRule.
			/// </summary>
			public IDdsTopicAccessRule TargetAsDdsTopicAccessRule
			{
				get 
				{
				    return this.Target as IDdsTopicAccessRule; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DeadlineSupervision.
			/// </summary>
			public IDeadlineSupervision TargetAsDeadlineSupervision
			{
				get 
				{
				    return this.Target as IDeadlineSupervision; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DelegationSwConnector.
			/// </summary>
			public IDelegationSwConnector TargetAsDelegationSwConnector
			{
				get 
				{
				    return this.Target as IDelegationSwConnector; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DependencyOnArtifact.
			/// </summary>
			public IDependencyOnArtifact TargetAsDependencyOnArtifact
			{
				get 
				{
				    return this.Target as IDependencyOnArtifact; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DevelopmentError.
			/// </summary>
			public IDevelopmentError TargetAsDevelopmentError
			{
				get 
				{
				    return this.Target as IDevelopmentError; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagEventDebounceCounterBased.
			/// </summary>
			public IDiagEventDebounceCounterBased TargetAsDiagEventDebounceCounterBased
			{
				get 
				{
				    return this.Target as IDiagEventDebounceCounterBased; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagEventDebounceMonitorInternal.
			/// </summary>
			public IDiagEventDebounceMonitorInternal TargetAsDiagEventDebounceMonitorInternal
			{
				get 
				{
				    return this.Target as IDiagEventDebounceMonitorInternal; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagEventDebounceTimeBased.
			/// </summary>
			public IDiagEventDebounceTimeBased TargetAsDiagEventDebounceTimeBased
			{
				get 
				{
				    return this.Target as IDiagEventDebounceTimeBased; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticAccessPermission.
			/// </summary>
			public IDiagnosticAccessPermission TargetAsDiagnosticAccessPermission
			{
				get 
				{
				    return this.Target as IDiagnosticAccessPermission; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticAging.
			/// </summary>
			public IDiagnosticAging TargetAsDiagnosticAging
			{
				get 
				{
				    return this.Target as IDiagnosticAging; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticAuthRole.
			/// </summary>
			public IDiagnosticAuthRole TargetAsDiagnosticAuthRole
			{
				get 
				{
				    return this.Target as IDiagnosticAuthRole; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticAuthTransmitCertificate.
			/// </summary>
			public IDiagnosticAuthTransmitCertificate TargetAsDiagnosticAuthTransmitCertificate
			{
				get 
				{
				    return this.Target as IDiagnosticAuthTransmitCertificate; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticAuthTransmitCertificateEvaluation.
			/// </summary>
			public IDiagnosticAuthTransmitCertificateEvaluation TargetAsDiagnosticAuthTransmitCertificateEvaluation
			{
				get 
				{
				    return this.Target as IDiagnosticAuthTransmitCertificateEvaluation; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticAuthTransmitCertificateMapping.
			/// </summary>
			public IDiagnosticAuthTransmitCertificateMapping TargetAsDiagnosticAuthTransmitCertificateMapping
			{
				get 
				{
				    return this.Target as IDiagnosticAuthTransmitCertificateMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticAuthenticationClass.
			/// </summary>
			public IDiagnosticAuthenticationClass TargetAsDiagnosticAuthenticationClass
			{
				get 
				{
				    return this.Target as IDiagnosticAuthenticationClass; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticAuthenticationConfiguration.
			/// </summary>
			public IDiagnosticAuthenticationConfiguration TargetAsDiagnosticAuthenticationConfiguration
			{
				get 
				{
				    return this.Target as IDiagnosticAuthenticationConfiguration; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticAuthenticationInterface.
			/// </summary>
			public IDiagnosticAuthenticationInterface TargetAsDiagnosticAuthenticationInterface
			{
				get 
				{
				    return this.Target as IDiagnosticAuthenticationInterface; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticAuthenticationPortMapping.
			/// </summary>
			public IDiagnosticAuthenticationPortMapping TargetAsDiagnosticAuthenticationPortMapping
			{
				get 
				{
				    return this.Target as IDiagnosticAuthenticationPortMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticClearCondition.
			/// </summary>
			public IDiagnosticClearCondition TargetAsDiagnosticClearCondition
			{
				get 
				{
				    return this.Target as IDiagnosticClearCondition; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticClearConditionGroup.
			/// </summary>
			public IDiagnosticClearConditionGroup TargetAsDiagnosticClearConditionGroup
			{
				get 
				{
				    return this.Target as IDiagnosticClearConditionGroup; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticClearConditionNeeds.
			/// </summary>
			public IDiagnosticClearConditionNeeds TargetAsDiagnosticClearConditionNeeds
			{
				get 
				{
				    return this.Target as IDiagnosticClearConditionNeeds; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticClearConditionPortMapping.
			/// </summary>
			public IDiagnosticClearConditionPortMapping TargetAsDiagnosticClearConditionPortMapping
			{
				get 
				{
				    return this.Target as IDiagnosticClearConditionPortMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticClearDiagnosticInformation.
			/// </summary>
			public IDiagnosticClearDiagnosticInformation TargetAsDiagnosticClearDiagnosticInformation
			{
				get 
				{
				    return this.Target as IDiagnosticClearDiagnosticInformation; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticClearDiagnosticInformationClass.
			/// </summary>
			public IDiagnosticClearDiagnosticInformationClass TargetAsDiagnosticClearDiagnosticInformationClass
			{
				get 
				{
				    return this.Target as IDiagnosticClearDiagnosticInformationClass; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticClearResetEmissionRelatedInfo.
			/// </summary>
			public IDiagnosticClearResetEmissionRelatedInfo TargetAsDiagnosticClearResetEmissionRelatedInfo
			{
				get 
				{
				    return this.Target as IDiagnosticClearResetEmissionRelatedInfo; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticClearResetEmissionRelatedInfoClass.
			/// </summary>
			public IDiagnosticClearResetEmissionRelatedInfoClass TargetAsDiagnosticClearResetEmissionRelatedInfoClass
			{
				get 
				{
				    return this.Target as IDiagnosticClearResetEmissionRelatedInfoClass; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticComControl.
			/// </summary>
			public IDiagnosticComControl TargetAsDiagnosticComControl
			{
				get 
				{
				    return this.Target as IDiagnosticComControl; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticComControlClass.
			/// </summary>
			public IDiagnosticComControlClass TargetAsDiagnosticComControlClass
			{
				get 
				{
				    return this.Target as IDiagnosticComControlClass; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticComControlInterface.
			/// </summary>
			public IDiagnosticComControlInterface TargetAsDiagnosticComControlInterface
			{
				get 
				{
				    return this.Target as IDiagnosticComControlInterface; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticCommunicationManagerNeeds.
			/// </summary>
			public IDiagnosticCommunicationManagerNeeds TargetAsDiagnosticCommunicationManagerNeeds
			{
				get 
				{
				    return this.Target as IDiagnosticCommunicationManagerNeeds; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticComponentNeeds.
			/// </summary>
			public IDiagnosticComponentNeeds TargetAsDiagnosticComponentNeeds
			{
				get 
				{
				    return this.Target as IDiagnosticComponentNeeds; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticConditionInterface.
			/// </summary>
			public IDiagnosticConditionInterface TargetAsDiagnosticConditionInterface
			{
				get 
				{
				    return this.Target as IDiagnosticConditionInterface; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticConnectedIndicator.
			/// </summary>
			public IDiagnosticConnectedIndicator TargetAsDiagnosticConnectedIndicator
			{
				get 
				{
				    return this.Target as IDiagnosticConnectedIndicator; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticConnection.
			/// </summary>
			public IDiagnosticConnection TargetAsDiagnosticConnection
			{
				get 
				{
				    return this.Target as IDiagnosticConnection; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticContributionSet.
			/// </summary>
			public IDiagnosticContributionSet TargetAsDiagnosticContributionSet
			{
				get 
				{
				    return this.Target as IDiagnosticContributionSet; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticControlDtcSetting.
			/// </summary>
			public IDiagnosticControlDtcSetting TargetAsDiagnosticControlDtcSetting
			{
				get 
				{
				    return this.Target as IDiagnosticControlDtcSetting; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticControlDtcSettingClass.
			/// </summary>
			public IDiagnosticControlDtcSettingClass TargetAsDiagnosticControlDtcSettingClass
			{
				get 
				{
				    return this.Target as IDiagnosticControlDtcSettingClass; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticControlNeeds.
			/// </summary>
			public IDiagnosticControlNeeds TargetAsDiagnosticControlNeeds
			{
				get 
				{
				    return this.Target as IDiagnosticControlNeeds; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticCustomServiceClass.
			/// </summary>
			public IDiagnosticCustomServiceClass TargetAsDiagnosticCustomServiceClass
			{
				get 
				{
				    return this.Target as IDiagnosticCustomServiceClass; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticCustomServiceInstance.
			/// </summary>
			public IDiagnosticCustomServiceInstance TargetAsDiagnosticCustomServiceInstance
			{
				get 
				{
				    return this.Target as IDiagnosticCustomServiceInstance; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticDataElement.
			/// </summary>
			public IDiagnosticDataElement TargetAsDiagnosticDataElement
			{
				get 
				{
				    return this.Target as IDiagnosticDataElement; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticDataElementInterface.
			/// </summary>
			public IDiagnosticDataElementInterface TargetAsDiagnosticDataElementInterface
			{
				get 
				{
				    return this.Target as IDiagnosticDataElementInterface; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticDataIdentifier.
			/// </summary>
			public IDiagnosticDataIdentifier TargetAsDiagnosticDataIdentifier
			{
				get 
				{
				    // A target set through a different diagnostic view reads as null here unless
				    // that object also implements IDiagnosticDataIdentifier.
				    return this.Target as IDiagnosticDataIdentifier; 
				}
				set
				{
					// This writes to the same slot as all other views, and null clears it.
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticDataIdentifierGenericInterface.
			/// </summary>
			public IDiagnosticDataIdentifierGenericInterface TargetAsDiagnosticDataIdentifierGenericInterface
			{
				get 
				{
				    return this.Target as IDiagnosticDataIdentifierGenericInterface; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticDataIdentifierInterface.
			/// </summary>
			public IDiagnosticDataIdentifierInterface TargetAsDiagnosticDataIdentifierInterface
			{
				get 
				{
				    return this.Target as IDiagnosticDataIdentifierInterface; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticDataIdentifierSet.
			/// </summary>
			public IDiagnosticDataIdentifierSet TargetAsDiagnosticDataIdentifierSet
			{
				get 
				{
				    return this.Target as IDiagnosticDataIdentifierSet; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticDataPortMapping.
			/// </summary>
			public IDiagnosticDataPortMapping TargetAsDiagnosticDataPortMapping
			{
				get 
				{
				    return this.Target as IDiagnosticDataPortMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticDataTransfer.
			/// </summary>
			public IDiagnosticDataTransfer TargetAsDiagnosticDataTransfer
			{
				get 
				{
				    return this.Target as IDiagnosticDataTransfer; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticDataTransferClass.
			/// </summary>
			public IDiagnosticDataTransferClass TargetAsDiagnosticDataTransferClass
			{
				get 
				{
				    return this.Target as IDiagnosticDataTransferClass; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticDeAuthentication.
			/// </summary>
			public IDiagnosticDeAuthentication TargetAsDiagnosticDeAuthentication
			{
				get 
				{
				    return this.Target as IDiagnosticDeAuthentication; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticDebounceAlgorithmProps.
			/// </summary>
			public IDiagnosticDebounceAlgorithmProps TargetAsDiagnosticDebounceAlgorithmProps
			{
				get 
				{
				    return this.Target as IDiagnosticDebounceAlgorithmProps; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticDemProvidedDataMapping.
			/// </summary>
			public IDiagnosticDemProvidedDataMapping TargetAsDiagnosticDemProvidedDataMapping
			{
				get 
				{
				    return this.Target as IDiagnosticDemProvidedDataMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticDoIpActivationLineInterface.
			/// </summary>
			public IDiagnosticDoIpActivationLineInterface TargetAsDiagnosticDoIpActivationLineInterface
			{
				get 
				{
				    return this.Target as IDiagnosticDoIpActivationLineInterface; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticDoIpActivationLinePortMapping.
			/// </summary>
			public IDiagnosticDoIpActivationLinePortMapping TargetAsDiagnosticDoIpActivationLinePortMapping
			{
				get 
				{
				    return this.Target as IDiagnosticDoIpActivationLinePortMapping; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticDoIpEntityIdentificationInterface.
			/// </summary>
			public IDiagnosticDoIpEntityIdentificationInterface TargetAsDiagnosticDoIpEntityIdentificationInterface
			{
				get 
				{
				    return this.Target as IDiagnosticDoIpEntityIdentificationInterface; 
				}
				set
				{
					this.Target = value;
				}
			}
            
		    /// <summary>
			/// Gets or sets the referenced target as a DiagnosticDoIpEntityIdentificationPortMapping.
			/// </summary>
			public IDiagnosticDoIpEntityIdentificationPortMapping TargetAsDiagnosticDoIpEntityIdentificationPortMapping
			{
				get 
				{
				    // As with every view, null means either no target or a target of another kind.
				    return this.Target as IDiagnosticDoIpEntityIdentificationPortMapping; 
				}
				set
				{
					// This is the last typed setter; like the rest, it delegates to Target, so the
					// base class's handling of the assignment applies here unchanged.
					this.Target = value;
				}
			}
            
			#endregion Property: Target
		}
}
