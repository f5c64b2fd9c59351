/*
 * Lazily builds the cached type descriptor for the DiagnosticsCommunicationSecurityNeeds
 * interface. This descriptor declares no properties of its own and only records its name,
 * description, status and realized interfaces. Its realized chain runs through the diagnostic
 * capability and service needs bases instead of the packageable diagnostic element chain used by
 * the other helpers. The first read builds it and later reads return the same instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class is a helper class for the AUTOSAR interface IDiagnosticsCommunicationSecurityNeeds.
	/// It provides the TypeDescriptor for this AUTOSAR Interface.
	/// </summary>
	/// <category>Interface</category>
	public class IDiagnosticsCommunicationSecurityNeedsHelper
	{
		/// <summary>
		/// Null until first read, and after that the same descriptor is returned on every call.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Returns the TypeDescriptor for this AUTOSAR interface.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the self-reference below, which keeps that inner
					// call from starting a second build.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticsCommunicationSecurityNeeds));
					_typeDescriptor.XsdName = "IDiagnosticsCommunicationSecurityNeeds";
					_typeDescriptor.QualifiedName = "DiagnosticsCommunicationSecurityNeeds";
					_typeDescriptor.Description = "This meta-class represents the needs of a software-component to verify the access to security level via diagnostic services.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The capability and service-needs bases replace the diagnostic common element
					// and packageable bases used by the other helpers.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// The list ends here with no variation-point base, and no property descriptors
					// are added.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
