/*
 * Lazily builds the type descriptor for the reference interface that points at a
 * DiagnosticSecurityAccessClass. Its single Dest property carries the target type. The first read
 * of TypeDescriptor builds and caches it, and the first read also builds the security access class
 * descriptor if that has not happened yet. IDiagnosticSecurityAccessHelper uses this descriptor as
 * the type of its SecurityAccessClassRef property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class is a helper class for the AUTOSAR interface IDiagnosticSecurityAccessClassObjectRef.
	/// It provides the TypeDescriptor for this AUTOSAR Interface.
	/// </summary>
	/// <category>Interface</category>
	public class IDiagnosticSecurityAccessClassObjectRefHelper
	{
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
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSecurityAccessClassObjectRef));
					_typeDescriptor.XsdName = "IDiagnosticSecurityAccessClassObjectRef";
					// The qualified name ends in Ref and not ObjectRef, so it differs from the XSD
					// name set on the line above.
					_typeDescriptor.QualifiedName = "DiagnosticSecurityAccessClassRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticSecurityAccessClass";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Self-reference that works only because the field was assigned first.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reference descriptors realize the object-reference base chain rather than
					// the referrable element chain used by the element helpers.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor oPropDescriptor;
					oPropDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// No QualifiedName is set for Dest, unlike the properties of the element
					// descriptors.
					oPropDescriptor.Name = "Dest";
					oPropDescriptor.XsdName = "DEST";
					oPropDescriptor.Description = "Attribute DEST.";
					// Reading this triggers the lazy build of the security access class descriptor
					// if it has not already run.
					oPropDescriptor.TypeDescriptors.Add(IDiagnosticSecurityAccessClassHelper.TypeDescriptor);
					// A multiplicity of exactly 1..1 makes Dest mandatory and single-valued.
					oPropDescriptor.LowerMultiplicity = 1;
					oPropDescriptor.UpperMultiplicity = 1;
					oPropDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
