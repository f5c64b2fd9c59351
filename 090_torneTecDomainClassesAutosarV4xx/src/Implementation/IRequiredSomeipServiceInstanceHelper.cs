/*
 * Lazily builds and caches the metadata descriptor for the RequiredSomeipServiceInstance
 * interface, covering its realized interfaces and eight properties. The descriptor is stored in
 * the static field before any other helper is read, so the self-lookup and any cyclic lookups
 * return the object being built. Four properties are unbounded collections, and of these only
 * capabilityRecords is marked ordered; the other four take at most one value. Three single-valued
 * properties, the minor version, the instance ID and the find behavior, get no type descriptor,
 * unlike every other property here.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IRequiredSomeipServiceInstanceHelper
	{
		public  static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The first read fills the field; every later read skips straight to the return.
				if(_typeDescriptor == null)
				{
					#region TypeDescriptor creation
					// Assigned before the lookups below so the self-reference does not recurse
					// into another build.
					_typeDescriptor = new TypeDescriptor(typeof(IRequiredSomeipServiceInstance));
					_typeDescriptor.XsdName = "IRequiredSomeipServiceInstance";
					_typeDescriptor.QualifiedName = "RequiredSomeipServiceInstance";
					_typeDescriptor.Description = "This meta-class represents the ability to describe the existence and configuration of a required service instance in a concrete implementation on top of SOME/IP.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					ITypeDescriptor realizedInterfaceDescriptor;
					// Returns the descriptor now under construction, making it entry one of the
					// fourteen realized interfaces.
					realizedInterfaceDescriptor =  IRequiredSomeipServiceInstanceHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					// The following entries go from the required adaptive platform service
					// instance base through the uploadable, packageable, identifiable and
					// referrable interfaces, down to the variation-point interface.
					realizedInterfaceDescriptor =  IRequiredApServiceInstanceHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IAdaptivePlatformServiceInstanceHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IUploadableDesignElementHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IUploadablePackageElementHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  GalroDorElementHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IPackageableElementHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  ICollectableElementHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IIdentifiableHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IMultilanguageReferrableHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IReferrableHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IAutosarReferrableObjectHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IAutosarObjectHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IHasVariationPointHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					IPropertyDescriptor propertyDescriptor;
					// attribute IRequiredSomeipServiceInstance.blocklistedVersions
					{
						// An unbounded collection with IsOrdered left unset here, unlike
						// capabilityRecords further down.
						propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// As with the other collections, Name and XsdName use a plural form while
						// QualifiedName keeps the singular role name.
						propertyDescriptor.Name = "BlocklistedVersions";
						propertyDescriptor.XsdName = "BLOCKLISTED-VERSIONS";
						propertyDescriptor.QualifiedName = "RequiredSomeipServiceInstance.blocklistedVersion";
						propertyDescriptor.Description = "Collection of blocklisted versions.";
						ITypeDescriptor typeDescriptor;
						typeDescriptor = ISomeipServiceVersionHelper.TypeDescriptor;
						propertyDescriptor.TypeDescriptors.Add(typeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = int.MaxValue;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					// attribute IRequiredSomeipServiceInstance.capabilityRecords
					{
						propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "CapabilityRecords";
						propertyDescriptor.XsdName = "CAPABILITY-RECORDS";
						propertyDescriptor.QualifiedName = "RequiredSomeipServiceInstance.capabilityRecord";
						propertyDescriptor.Description = "A sequence of records to store arbitrary name/value pairs conveying additional information about the named service. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
						ITypeDescriptor typeDescriptor;
						// Each capability record is typed by the tag-with-optional-value
						// descriptor and may repeat without limit.
						typeDescriptor = ITagWithOptionalValueHelper.TypeDescriptor;
						propertyDescriptor.TypeDescriptors.Add(typeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = int.MaxValue;
						// The only property in this descriptor marked as ordered, so record
						// positions are meant to be kept.
						propertyDescriptor.IsOrdered = true;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					// attribute IRequiredSomeipServiceInstance.methodRequestPropss
					{
						propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						// Name and XsdName add a trailing s to the role name methodRequestProps,
						// the same pattern the other collections follow.
						propertyDescriptor.Name = "MethodRequestPropss";
						propertyDescriptor.XsdName = "METHOD-REQUEST-PROPSS";
						propertyDescriptor.QualifiedName = "RequiredSomeipServiceInstance.methodRequestProps";
						propertyDescriptor.Description = "Configuration settings for individual methods that are requested by the ServiceInstance.";
						ITypeDescriptor typeDescriptor;
						typeDescriptor = ISomeipMethodPropsHelper.TypeDescriptor;
						propertyDescriptor.TypeDescriptors.Add(typeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = int.MaxValue;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					// attribute IRequiredSomeipServiceInstance.requiredEventGroups
					{
						propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "RequiredEventGroups";
						propertyDescriptor.XsdName = "REQUIRED-EVENT-GROUPS";
						propertyDescriptor.QualifiedName = "RequiredSomeipServiceInstance.requiredEventGroup";
						propertyDescriptor.Description = "List of EventGroups that are used by the RequiredServiceInstance.";
						ITypeDescriptor typeDescriptor;
						// Event groups are typed by the required SOME/IP event group descriptor,
						// zero or more entries.
						typeDescriptor = ISomeipRequiredEventGroupHelper.TypeDescriptor;
						propertyDescriptor.TypeDescriptors.Add(typeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = int.MaxValue;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					// attribute IRequiredSomeipServiceInstance.requiredMinorVersion
					{
						// This block attaches no type descriptor; the property carries only names,
						// a description, multiplicity and status.
						propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "RequiredMinorVersion";
						propertyDescriptor.XsdName = "REQUIRED-MINOR-VERSION";
						propertyDescriptor.QualifiedName = "RequiredSomeipServiceInstance.requiredMinorVersion";
						propertyDescriptor.Description = "This attribute is used to configure for which minor version of the SomeIp ServiceInterface the Service Discovery will search. Value can be set to a number that represents the Minor Version of the searched service or to ANY.";
						// The descriptor limits only the count to zero or one; it places no
						// constraint on the value, including the ANY option the description
						// mentions.
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					// attribute IRequiredSomeipServiceInstance.requiredServiceInstanceId
					{
						// Like the minor version, no value type is attached to this property.
						propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "RequiredServiceInstanceId";
						propertyDescriptor.XsdName = "REQUIRED-SERVICE-INSTANCE-ID";
						propertyDescriptor.QualifiedName = "RequiredSomeipServiceInstance.requiredServiceInstanceId";
						propertyDescriptor.Description = "This attribute represents the ability to describe the required service instance ID.";
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					// attribute IRequiredSomeipServiceInstance.sdClientConfigRef
					{
						propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "SdClientConfigRef";
						propertyDescriptor.XsdName = "SD-CLIENT-CONFIG-REF";
						propertyDescriptor.QualifiedName = "RequiredSomeipServiceInstance.sdClientConfig";
						propertyDescriptor.Description = "Client specific configuration settings relevant for the SOME/IP service discovery.";
						ITypeDescriptor typeDescriptor;
						// An object-ref descriptor, so the property holds a reference to a client
						// configuration rather than containing one.
						typeDescriptor = ISomeipSdClientServiceInstanceConfigObjectRefHelper.TypeDescriptor;
						propertyDescriptor.TypeDescriptors.Add(typeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					// attribute IRequiredSomeipServiceInstance.versionDrivenFindBehavior
					{
						// The third property in this descriptor with no type descriptor attached.
						propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "VersionDrivenFindBehavior";
						propertyDescriptor.XsdName = "VERSION-DRIVEN-FIND-BEHAVIOR";
						propertyDescriptor.QualifiedName = "RequiredSomeipServiceInstance.versionDrivenFindBehavior";
						propertyDescriptor.Description = "Defines the service discovery find behavior.";
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					#endregion
				}
				// Later calls return this same cached object, fully populated.
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Shared by all callers; stays null until the first read.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
	}	
}
