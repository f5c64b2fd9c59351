/*
 * Lazily builds the shared descriptor for IMachine. It records the names, the description, fifteen
 * realized interface descriptors with the descriptor itself first, and seven property descriptors.
 * Each property block takes a new entry from PropertyDescriptors.AddNew. It then sets that entry's
 * names and description, its allowed value types by reading other helpers' descriptors, its
 * multiplicity bounds and its life-cycle status. Three of the collections also get a split key.
 * The first read of this getter can in turn trigger construction of many other helpers'
 * descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;
	using System.Collections.Generic;
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Security.Cryptography;
	/// <summary>
	/// Machine that represents an Adaptive Autosar Software Stack.
	/// </summary>
	public class IMachineHelper
	{
		/// <summary>
		/// Cached descriptor; null until the first read, then shared by all callers.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		/// <summary>
		/// This is a type descriptor helper for the <see cref="IMachine"/>
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only a read that finds no cached descriptor runs the construction below.
				if (_typeDescriptor == null)
					{
						// Assigned before population so that any re-entrant read of TypeDescriptor
						// returns this instance rather than starting a second build.
						_typeDescriptor = new TypeDescriptor(typeof(IMachine));
						_typeDescriptor.XsdName = ("IMachine");
						_typeDescriptor.QualifiedName = ("Machine");
						_typeDescriptor.Description = ("Machine that represents an Adaptive Autosar Software Stack.");
						_typeDescriptor.IsInterface =(true);
						_typeDescriptor.LifeCycleStatus = ("valid");
						// Self-read returns the instance under construction, so the descriptor
						// lists itself as its first realized interface.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
						{ // begin property descriptor block
							// Each block declares its own local p inside a nested scope, so the
							// same name is reused in every block without clashing.
							IPropertyDescriptor p = default(IPropertyDescriptor);
							// Properties are appended in the order of these blocks.
							p = _typeDescriptor.PropertyDescriptors.AddNew();
							p.Name = ("DefaultApplicationTimeout");
							p.XsdName = ("DEFAULT-APPLICATION-TIMEOUT");
							p.QualifiedName = ("Machine.defaultApplicationTimeout");
							p.Description = ("This aggregation defines a default timeout in the context of a given Machine with respect to the launching and termination of applications.");
							// The value type of this optional child is the enter/exit timeout
							// descriptor.
							p.TypeDescriptors.Add(IEnterExitTimeoutHelper.TypeDescriptor);
							// Bounds 0..1: the timeout may be absent, and there is at most one.
							p.LowerMultiplicity =(0);
							p.UpperMultiplicity =(1);
							p.LifeCycleStatus = ("valid");
						} // end property descriptor block
						{ // begin property descriptor block
							IPropertyDescriptor p = default(IPropertyDescriptor);
							p = _typeDescriptor.PropertyDescriptors.AddNew();
							p.Name = ("EnvironmentVariables");
							p.XsdName = ("ENVIRONMENT-VARIABLES");
							p.QualifiedName = ("Machine.environmentVariable");
							p.Description = ("This aggregation represents the collection of environment variables that shall be added to the environment defined on the level of the enclosing Machine. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.");
							p.TypeDescriptors.Add(ITagWithOptionalValueHelper.TypeDescriptor);
							p.LowerMultiplicity =(0);
							// Int32.MaxValue serves as the upper bound, so with lower 0 the
							// collection may hold none or any number of entries.
							p.UpperMultiplicity =(System.Int32.MaxValue);
							p.IsSplitable =(true);
							// The split key here is the plain role name, whereas the module and
							// deployment collections below use role.shortName.
							p.Splitkey = ("environmentVariable");
							p.LifeCycleStatus = ("valid");
						} // end property descriptor block
						{ // begin property descriptor block
							IPropertyDescriptor p = default(IPropertyDescriptor);
							p = _typeDescriptor.PropertyDescriptors.AddNew();
							p.Name = ("MachineDesignRef");
							p.XsdName = ("MACHINE-DESIGN-REF");
							p.QualifiedName = ("Machine.machineDesign");
							p.Description = ("Reference to the MachineDesign this Machine is implementing.");
							// The value type is the object-reference descriptor for MachineDesign,
							// so this property holds a reference rather than an aggregated design.
							p.TypeDescriptors.Add(IMachineDesignObjectRefHelper.TypeDescriptor);
							p.LowerMultiplicity =(0);
							p.UpperMultiplicity =(1);
							p.LifeCycleStatus = ("valid");
						} // end property descriptor block
						{ // begin property descriptor block
							IPropertyDescriptor p = default(IPropertyDescriptor);
							p = _typeDescriptor.PropertyDescriptors.AddNew();
							p.Name = ("ModuleInstantiations");
							p.XsdName = ("MODULE-INSTANTIATIONS");
							p.QualifiedName = ("Machine.moduleInstantiation");
							p.Description = ("Configuration of Adaptive Autosar module instances that are running on the machine.");
							// The seventeen descriptors added here are all registered as allowed
							// value types for entries of this one collection.
							p.TypeDescriptors.Add(IAdaptiveFirewallModuleInstantiationHelper.TypeDescriptor);
							p.TypeDescriptors.Add(ICmModuleInstantiationHelper.TypeDescriptor);
							p.TypeDescriptors.Add(ICryptoModuleInstantiationHelper.TypeDescriptor);
							p.TypeDescriptors.Add(IDoIpInstantiationHelper.TypeDescriptor);
							p.TypeDescriptors.Add(IGenericDiagnosticTransportInstantiationHelper.TypeDescriptor);
							p.TypeDescriptors.Add(IGenericModuleInstantiationHelper.TypeDescriptor);
							p.TypeDescriptors.Add(IIamModuleInstantiationHelper.TypeDescriptor);
							p.TypeDescriptors.Add(IIdsmModuleInstantiationHelper.TypeDescriptor);
							p.TypeDescriptors.Add(ILogAndTraceInstantiationHelper.TypeDescriptor);
							p.TypeDescriptors.Add(INmInstantiationHelper.TypeDescriptor);
							p.TypeDescriptors.Add(IOsModuleInstantiationHelper.TypeDescriptor);
							p.TypeDescriptors.Add(ISovdGatewayInstantiationHelper.TypeDescriptor);
							p.TypeDescriptors.Add(ISovdServerInstantiationHelper.TypeDescriptor);
							p.TypeDescriptors.Add(IStateManagementModuleInstantiationHelper.TypeDescriptor);
							p.TypeDescriptors.Add(ITimeSyncModuleInstantiationHelper.TypeDescriptor);
							p.TypeDescriptors.Add(IUcmMasterModuleInstantiationHelper.TypeDescriptor);
							p.TypeDescriptors.Add(IUcmSubordinateModuleInstantiationHelper.TypeDescriptor);
							p.LowerMultiplicity =(0);
							p.UpperMultiplicity =(System.Int32.MaxValue);
							p.IsSplitable =(true);
							// Key is the shortName of each moduleInstantiation entry.
							p.Splitkey = ("moduleInstantiation.shortName");
							p.LifeCycleStatus = ("valid");
						} // end property descriptor block
						{ // begin property descriptor block
							IPropertyDescriptor p = default(IPropertyDescriptor);
							p = _typeDescriptor.PropertyDescriptors.AddNew();
							p.Name = ("Processors");
							p.XsdName = ("PROCESSORS");
							p.QualifiedName = ("Machine.processor");
							p.Description = ("This represents the collection of processors owned by the enclosing machine.");
							// Processors is unbounded like the collections around it, but no
							// IsSplitable or Splitkey is set for it, so it keeps whatever defaults
							// the new property descriptor has.
							p.TypeDescriptors.Add(IProcessorHelper.TypeDescriptor);
							p.LowerMultiplicity =(0);
							p.UpperMultiplicity =(System.Int32.MaxValue);
							p.LifeCycleStatus = ("valid");
						} // end property descriptor block
						{ // begin property descriptor block
							IPropertyDescriptor p = default(IPropertyDescriptor);
							p = _typeDescriptor.PropertyDescriptors.AddNew();
							p.Name = ("SecureCommunicationDeployments");
							p.XsdName = ("SECURE-COMMUNICATION-DEPLOYMENTS");
							p.QualifiedName = ("Machine.secureCommunicationDeployment");
							p.Description = ("Target-configuration of secure communication protocol configuration settings to crypto module entities.");
							// Two value types, SecOC and TLS deployments, are allowed for entries
							// of this collection.
							p.TypeDescriptors.Add(ISecOcDeploymentHelper.TypeDescriptor);
							p.TypeDescriptors.Add(ITlsDeploymentHelper.TypeDescriptor);
							p.LowerMultiplicity =(0);
							p.UpperMultiplicity =(System.Int32.MaxValue);
							p.IsSplitable =(true);
							p.Splitkey = ("secureCommunicationDeployment.shortName");
							p.LifeCycleStatus = ("valid");
						} // end property descriptor block
						{ // begin property descriptor block
							IPropertyDescriptor p = default(IPropertyDescriptor);
							p = _typeDescriptor.PropertyDescriptors.AddNew();
							p.Name = ("TrustedPlatformExecutableLaunchBehavior");
							p.XsdName = ("TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR");
							p.QualifiedName = ("Machine.trustedPlatformExecutableLaunchBehavior");
							p.Description = ("This attribute controls the behavior of how authentication affects the ability to launch for each Executable.");
							// This block adds nothing to TypeDescriptors; only names, description,
							// 0..1 bounds and status are set.
							p.LowerMultiplicity =(0);
							p.UpperMultiplicity =(1);
							p.LifeCycleStatus = ("valid");
						} // end property descriptor block
				}
				// Returns the same cached instance on every call after the first.
				return _typeDescriptor;
			}
		}
	}
}
