/*
 * Lazily builds and caches the descriptor for references whose target is a
 * DiagnosticAuthenticationClass, following the same pattern as the aging reference helper. Its
 * single property, Dest, is typed by IDiagnosticAuthenticationClassHelper's descriptor.
 * IDiagnosticAuthenticationHelper uses this descriptor as the type of AuthenticationClassRef, so
 * reading that helper builds this one too.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticAuthenticationClassObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before the realized list is filled so the self-reference gets this
					// object back and does not recurse.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAuthenticationClassObjectRef));
					_typeDescriptor.XsdName = "IDiagnosticAuthenticationClassObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticAuthenticationClassRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticAuthenticationClass";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAuthenticationClassObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Property descriptors
					{
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "Dest";
						pd.XsdName = "DEST";
						pd.Description = "Attribute DEST.";

						// Type descriptors
						pd.TypeDescriptors.Add(IDiagnosticAuthenticationClassHelper.TypeDescriptor);

						// Attributes
						pd.LowerMultiplicity = 1;
						// Lower and upper of 1 make Dest required and single, so each such
						// reference points at exactly one authentication class.
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = "valid";
					}
				}

				return _typeDescriptor;
			}
		}
	}
}
