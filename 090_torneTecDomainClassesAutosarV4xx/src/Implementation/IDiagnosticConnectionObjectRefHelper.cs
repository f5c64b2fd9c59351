/*
 * Lazily builds and caches the descriptor for references to a DiagnosticConnection: a reference
 * interface with a single required Dest property, whose type is the connection descriptor from
 * IDiagnosticConnectionHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class IDiagnosticConnectionObjectRefHelper
	{
		static ITypeDescriptor _typeDescriptor;	

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor is null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticConnectionObjectRef));
					_typeDescriptor.XsdName = "IDiagnosticConnectionObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticConnectionRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticConnection";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field was set just above, so this self-lookup returns the object under
					// construction rather than starting a second build.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticConnectionObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor _Dest = _typeDescriptor.PropertyDescriptors.AddNew();
					_Dest.Name = "Dest";
					_Dest.XsdName = "DEST";
					_Dest.Description = "Attribute DEST.";
					_Dest.TypeDescriptors.Add(IDiagnosticConnectionHelper.TypeDescriptor);
					// Dest is 1..1, so every reference names exactly one connection. Unlike the
					// connection's own properties, no QualifiedName is set on it.
					_Dest.LowerMultiplicity = 1;
					_Dest.UpperMultiplicity = 1;
					_Dest.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
