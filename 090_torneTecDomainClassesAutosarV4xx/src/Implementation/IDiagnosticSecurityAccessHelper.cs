/*
 * Lazily builds the cached type descriptor for the DiagnosticSecurityAccess service-instance
 * interface. It records the interfaces it realizes, starting with itself, and four properties. Two
 * properties are plain values, RequestSeedId and SecurityDelayTimeOnBoot, and two are references,
 * to a security access class and to a security level, each typed by another helper's reference
 * descriptor. The first read builds the descriptor and every later read returns the same instance.
 * Reading the class reference helper in turn builds the class descriptor, so one first read can
 * populate several helpers.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class is a helper class for the AUTOSAR interface IDiagnosticSecurityAccess.
	/// It provides the TypeDescriptor for this AUTOSAR Interface.
	/// </summary>
	/// <category>Interface</category>
	public class IDiagnosticSecurityAccessHelper
	{
		/// <summary>
		/// Null until the first read and unchanged afterwards.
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
					// The field must be set before the self-reference below, or that call would
					// start another build from inside this one.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSecurityAccess));
					_typeDescriptor.XsdName = "IDiagnosticSecurityAccess";
					_typeDescriptor.QualifiedName = "DiagnosticSecurityAccess";
					_typeDescriptor.Description = "This represents an instance of the \"Security Access\" diagnostic service.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This returns the instance under construction, which puts the interface
					// itself at the head of its realized list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The service-instance base comes next, and the rest of the chain matches the
					// other diagnostic element helpers here.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor oPropDescriptor;
					// RequestSeedId is a plain value, so no type descriptor is attached, and it
					// may be absent (0..1).
					oPropDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					oPropDescriptor.Name = "RequestSeedId";
					oPropDescriptor.XsdName = "REQUEST-SEED-ID";
					oPropDescriptor.QualifiedName = "DiagnosticSecurityAccess.requestSeedId";
					oPropDescriptor.Description = "This would be 0x01, 0x03, 0x05, ... The sendKey id can be computed by adding 1 to the requestSeedId";
					oPropDescriptor.LowerMultiplicity = 0;
					oPropDescriptor.UpperMultiplicity = 1;
					oPropDescriptor.LifeCycleStatus = "valid";
					oPropDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					oPropDescriptor.Name = "SecurityAccessClassRef";
					oPropDescriptor.XsdName = "SECURITY-ACCESS-CLASS-REF";
					oPropDescriptor.QualifiedName = "DiagnosticSecurityAccess.securityAccessClass";
					oPropDescriptor.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticSecurityAccess in the given context.";
					// The type is the object-reference interface. Reading it also causes that
					// helper to build the security access class descriptor it refers to.
					oPropDescriptor.TypeDescriptors.Add(IDiagnosticSecurityAccessClassObjectRefHelper.TypeDescriptor);
					oPropDescriptor.LowerMultiplicity = 0;
					oPropDescriptor.UpperMultiplicity = 1;
					oPropDescriptor.LifeCycleStatus = "valid";
					oPropDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					oPropDescriptor.Name = "SecurityDelayTimeOnBoot";
					oPropDescriptor.XsdName = "SECURITY-DELAY-TIME-ON-BOOT";
					oPropDescriptor.QualifiedName = "DiagnosticSecurityAccess.securityDelayTimeOnBoot";
					oPropDescriptor.Description = "Start delay timer on power on in seconds. This delay indicates the time after ECU boot power-on where no security access request is accepted.";
					// This is a plain optional value with no attached type descriptor.
					oPropDescriptor.LowerMultiplicity = 0;
					oPropDescriptor.UpperMultiplicity = 1;
					oPropDescriptor.LifeCycleStatus = "valid";
					oPropDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					oPropDescriptor.Name = "SecurityLevelRef";
					oPropDescriptor.XsdName = "SECURITY-LEVEL-REF";
					oPropDescriptor.QualifiedName = "DiagnosticSecurityAccess.securityLevel";
					oPropDescriptor.Description = "This reference identifies the applicable security level for the security access.";
					oPropDescriptor.TypeDescriptors.Add(IDiagnosticSecurityLevelObjectRefHelper.TypeDescriptor);
					oPropDescriptor.LowerMultiplicity = 0;
					oPropDescriptor.UpperMultiplicity = 1;
					// In the shown helpers, this is the one property marked as splitable. Its
					// split key, securityLevel, matches the tail of its qualified name.
					oPropDescriptor.IsSplitable = true;
					oPropDescriptor.Splitkey = "securityLevel";
					oPropDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
