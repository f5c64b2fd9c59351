/*
 * Lazily builds and caches the descriptor for IIdsmTimestampProviderMapping. The type has three
 * optional, single-valued reference properties, to a platform instantiation, a port prototype
 * instance in an executable and a process. On the first read the descriptor is created and stored
 * in the static field. The realized interface descriptors are then listed, and the three property
 * descriptors are appended in the order declared below. Each property's type comes from its own
 * helper, so reading this descriptor can trigger the build of the
 * IIdsPlatformInstantiationObjectRef descriptor, which in turn builds the IIdsmModuleInstantiation
 * descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///This meta-class represents the ability to define a mapping between anI+ IdsMInstance and a Process on target-configuration level to a givenI+ PortPrototype that is typed by a IdsmTimestampProviderInterface.
	/// </summary>
	public class IIdsmTimestampProviderMappingHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Storing the instance before filling it lets the self-add below, and any
					// helper that reads back into this one, receive this instance instead of
					// recursing.
					_typeDescriptor = new TypeDescriptor(typeof (IIdsmTimestampProviderMapping));
					_typeDescriptor.XsdName = "IIdsmTimestampProviderMapping";
					_typeDescriptor.QualifiedName = "IdsmTimestampProviderMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to define a mapping between an IdsMInstance and a Process on target-configuration level to a given PortPrototype that is typed by a IdsmTimestampProviderInterface.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// IHasVariationPoint is appended last here, after IAutosarObject, because the
					// list keeps the order in which Add is called.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					
					{
						IPropertyDescriptor newPropDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						newPropDescr.Name = "IdsPlatformInstantiationRef";
						newPropDescr.XsdName = "IDS-PLATFORM-INSTANTIATION-REF";
						newPropDescr.QualifiedName = "IdsmTimestampProviderMapping.idsPlatformInstantiation";
						newPropDescr.Description = "This represents the IdsM functional cluster. [LifeCycleStatus = CANDIDATE!!!]";
						// This property is typed by the object-reference descriptor rather than by
						// the platform instantiation descriptor itself, so it holds a reference
						// whose Dest names the target.
						newPropDescr.TypeDescriptors.Add(IIdsPlatformInstantiationObjectRefHelper.TypeDescriptor);
						newPropDescr.LowerMultiplicity = 0;
						// Bounds 0..1, used by all three properties, make each reference optional
						// and allow at most one.
						newPropDescr.UpperMultiplicity = 1;
						// The status "candidate" matches the marker in the Description, while the
						// other two properties are "valid".
						newPropDescr.LifeCycleStatus = "candidate";
					}
					
					{
						IPropertyDescriptor newPropDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						newPropDescr.Name = "PPortPrototypeInExecutableIref";
						newPropDescr.XsdName = "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
						newPropDescr.QualifiedName = "IdsmTimestampProviderMapping.pPortPrototypeInExecutable";
						newPropDescr.Description = "This reference identifies the mapped PortPrototype in the application software.";
						// This property is typed by an instance-ref descriptor, unlike the two
						// plain object references around it.
						newPropDescr.TypeDescriptors.Add(IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
						newPropDescr.LowerMultiplicity = 0;
						newPropDescr.UpperMultiplicity = 1;
						newPropDescr.LifeCycleStatus = "valid";
					}
					
					{
						IPropertyDescriptor newPropDescr = _typeDescriptor.PropertyDescriptors.AddNew();
						newPropDescr.Name = "ProcessRef";
						newPropDescr.XsdName = "PROCESS-REF";
						newPropDescr.QualifiedName = "IdsmTimestampProviderMapping.process";
						newPropDescr.Description = "This reference identifies the process in which the application runs.";
						// Because the process reference is added last, it is the third entry in
						// PropertyDescriptors.
						newPropDescr.TypeDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
						newPropDescr.LowerMultiplicity = 0;
						newPropDescr.UpperMultiplicity = 1;
						newPropDescr.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
