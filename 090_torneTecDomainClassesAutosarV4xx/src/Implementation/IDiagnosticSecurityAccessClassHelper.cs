/*
 * Lazily builds and caches the type descriptor for the DiagnosticSecurityAccessClass interface. It
 * lists the interfaces that interface realizes, starting with itself, and adds one property,
 * SharedTimer. The first read of TypeDescriptor performs the build and each later read returns the
 * cached instance. The reference helper IDiagnosticSecurityAccessClassObjectRefHelper reads this
 * descriptor as the target of its Dest property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class is a helper class for the AUTOSAR interface IDiagnosticSecurityAccessClass.
	/// It provides the TypeDescriptor for this AUTOSAR Interface.
	/// </summary>
	/// <category>Interface</category>
	public class IDiagnosticSecurityAccessClassHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor, after which it always holds the same
		/// descriptor.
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
					// Storing the descriptor before filling it is what lets the self-reference
					// below return this instance instead of calling the getter again without end.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSecurityAccessClass));
					_typeDescriptor.XsdName = "IDiagnosticSecurityAccessClass";
					_typeDescriptor.QualifiedName = "DiagnosticSecurityAccessClass";
					_typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Security Access\" diagnostic service.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This returns the descriptor being built, because the field was already
					// assigned above.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The service-class base comes next, followed by the common base chain shared
					// with the other diagnostic helpers in this set.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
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
					// SharedTimer is the only property added here. It gets no entry in
					// TypeDescriptors, unlike the reference properties in the other helpers.
					oPropDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					oPropDescriptor.Name = "SharedTimer";
					oPropDescriptor.XsdName = "SHARED-TIMER";
					oPropDescriptor.QualifiedName = "DiagnosticSecurityAccessClass.sharedTimer";
					oPropDescriptor.Description = "Switch between separate or single shared timer instance and timer value. * true: use shared timer instance and timer value for all security access levels combined. * false: use separate timer instance and timer values for each security level.";
					// A multiplicity of 0..1 means the flag may be absent or appear once.
					oPropDescriptor.LowerMultiplicity = 0;
					oPropDescriptor.UpperMultiplicity = 1;
					oPropDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
