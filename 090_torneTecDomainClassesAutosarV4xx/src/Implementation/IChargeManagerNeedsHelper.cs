/*
 * Builds on first read, and then caches, a property-less descriptor for the charge manager needs
 * interface. It records the schema names, the description and the chain of realized interfaces,
 * from the service needs interface down to the base object interface.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IChargeManagerNeedsHelper
	{
		/// <summary>
		/// Shared by every reader of TypeDescriptor; null only until the first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				ITypeDescriptor result;
				if ((result = _typeDescriptor) == null)
				{
					// The descriptor is filled in after being stored in the field, so the read of
					// TypeDescriptor in the realized-interface list returns it rather than
					// recursing.
					ITypeDescriptor typeDescriptor = _typeDescriptor = new TypeDescriptor(typeof(IChargeManagerNeeds));
					typeDescriptor.XsdName = "IChargeManagerNeeds";
					typeDescriptor.QualifiedName = "ChargeManagerNeeds";
					typeDescriptor.Description = "This meta-class shall be taken to indicate that the service use case modeled with this kind of ServiceNeeds assumes the usage of the Charge Manager API.";
					typeDescriptor.IsInterface = true;
					typeDescriptor.LifeCycleStatus = "valid";
					typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					result = (_typeDescriptor = typeDescriptor);
				}
				return result;
			}
		}
	}
}
