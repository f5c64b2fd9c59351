/*
 * Lazily builds and caches the descriptor for IProvidedServiceInstanceRefConditional, which pairs
 * one ProvidedServiceInstance reference with a variation point through the realized
 * IHasVariationPoint interface. Its single property takes its element type from
 * IProvidedServiceInstanceObjectRefHelper, which in turn reads IProvidedServiceInstanceHelper, so
 * the first read can build all three descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Xml.Serialization;
	using System.ComponentModel;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>
	/// This element was generated/modified due to an atpVariation stereotype.
	/// Corresponding XSD type name: IProvidedServiceInstanceRefConditional
	/// </summary>
	public class IProvidedServiceInstanceRefConditionalHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored before the self-add below, so the nested TypeDescriptor call returns
					// this instance instead of starting another build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IProvidedServiceInstanceRefConditional));
					_typeDescriptor.XsdName = "IProvidedServiceInstanceRefConditional";
					_typeDescriptor.QualifiedName = "ProvidedServiceInstanceRefConditional";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IProvidedServiceInstanceRefConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "ProvidedServiceInstanceRef";
						propertyDescriptor.XsdName = "PROVIDED-SERVICE-INSTANCE-REF";
						// QualifiedName is just ProvidedServiceInstance, without the Type.role
						// form used by the other helpers here, and no Description is set for this
						// property.
						propertyDescriptor.QualifiedName = "ProvidedServiceInstance";
						propertyDescriptor.TypeDescriptors.Add(IProvidedServiceInstanceObjectRefHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 1;
						propertyDescriptor.UpperMultiplicity = 1;
						// This is the only property in this document flagged
						// IsIdentityContributor, and its 1..1 bounds make the reference required.
						propertyDescriptor.IsIdentityContributor = true;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
