/*
 * Lazily creates the descriptor for the SOME/IP service interface deployment interface type and
 * keeps it in a static field so all reads share it. It records names, description and valid
 * status, thirteen realized interfaces led by itself, and three properties: an unbounded list of
 * event groups, an optional identifier and an optional version. The version property's type comes
 * from ISomeipServiceVersionHelper, so reading this descriptor the first time also builds the
 * version descriptor with its major and minor properties.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region ISomeipServiceInterfaceDeploymentHelper
	
	/// <summary>
	/// Helper class providing constant type informations for class ISomeipServiceInterfaceDeployment.
	/// </summary>
	public class ISomeipServiceInterfaceDeploymentHelper
	{
		//--------------- properties ---------------

		static ITypeDescriptor _typeDescriptor; // the type descriptor

		/// <summary>Gets the type descriptor. The method ensures a prepared descriptor that is fully initialized.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor==null) // ensure a prepared descriptor
				{
					// Assigning the field first is what lets the self-reference below return this
					// object instead of entering the getter's build again.
					_typeDescriptor = new TypeDescriptor(typeof(ISomeipServiceInterfaceDeployment));
					_typeDescriptor.XsdName = "ISomeipServiceInterfaceDeployment";
					_typeDescriptor.QualifiedName = "SomeipServiceInterfaceDeployment";
					_typeDescriptor.Description = "SOME/IP configuration settings for a ServiceInterface.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid"; 

				
					// Returns the partially built descriptor, since the null check now fails; the
					// type thus appears in its own realized interface list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each helper read here builds that helper's descriptor on first access,
					// before it is added to this list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceDeploymentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					
					{
						// IPropertyDescriptor 
						IPropertyDescriptor desc = _typeDescriptor.PropertyDescriptors.AddNew();
						desc.Name = @"EventGroups";
						desc.XsdName = @"EVENT-GROUPS";
						desc.QualifiedName = @"SomeipServiceInterfaceDeployment.eventGroup";
						desc.Description = @"SOME/IP EventGroups that are defined within the SOME/IP ServiceClass.";
						// The event group entries are typed by the SOME/IP event group descriptor,
						// and the upper bound below allows any number of them, including none.
						desc.TypeDescriptors.Add(ISomeipEventGroupHelper.TypeDescriptor);
						desc.LowerMultiplicity = 0;
						desc.UpperMultiplicity = int.MaxValue;
						desc.LifeCycleStatus = @"valid";
					}
					{
						// IPropertyDescriptor 
						IPropertyDescriptor desc = _typeDescriptor.PropertyDescriptors.AddNew();
						desc.Name = @"ServiceInterfaceId";
						desc.XsdName = @"SERVICE-INTERFACE-ID";
						desc.QualifiedName = @"SomeipServiceInterfaceDeployment.serviceInterfaceId";
						desc.Description = @"Unique Identifier that identifies the ServiceInterface in SOME/IP. This Identifier is sent as Service ID in SOME/IP Service Discovery messages.";
						// The identifier gets no type descriptor from this code; lower 0 and upper
						// 1 make it an optional single value.
						desc.LowerMultiplicity = 0;
						desc.UpperMultiplicity = 1;
						desc.LifeCycleStatus = @"valid";
					}
					{
						// IPropertyDescriptor 
						IPropertyDescriptor desc = _typeDescriptor.PropertyDescriptors.AddNew();
						desc.Name = @"ServiceInterfaceVersion";
						desc.XsdName = @"SERVICE-INTERFACE-VERSION";
						desc.QualifiedName = @"SomeipServiceInterfaceDeployment.serviceInterfaceVersion";
						desc.Description = @"The SOME/IP major and minor Version of the Service.";
						// Unlike the identifier, the version is a structured value whose own
						// descriptor lists separate major and minor properties.
						desc.TypeDescriptors.Add(ISomeipServiceVersionHelper.TypeDescriptor);
						desc.LowerMultiplicity = 0;
						desc.UpperMultiplicity = 1;
						desc.LifeCycleStatus = @"valid";
					}
				} // if
				return _typeDescriptor; // the completed and initialized one
			}
		}
	}
	#endregion
}
