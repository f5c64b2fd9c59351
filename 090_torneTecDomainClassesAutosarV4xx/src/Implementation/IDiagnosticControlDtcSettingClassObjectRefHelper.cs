/*
 * Lazily builds and caches the descriptor for references to a DiagnosticControlDtcSettingClass. It
 * realizes the same four reference-side interfaces as the other object-reference helpers and
 * declares one required Dest property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class IDiagnosticControlDtcSettingClassObjectRefHelper
	{
		static ITypeDescriptor _typeDescriptor;	

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor is null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticControlDtcSettingClassObjectRef));
					_typeDescriptor.XsdName = "IDiagnosticControlDtcSettingClassObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticControlDtcSettingClassRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticControlDtcSettingClass";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Resolves to the instance being built, because the static field was assigned
					// before this lookup.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticControlDtcSettingClassObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor _Dest = _typeDescriptor.PropertyDescriptors.AddNew();
					_Dest.Name = "Dest";
					_Dest.XsdName = "DEST";
					_Dest.Description = "Attribute DEST.";
					// The target type is the DTC setting class descriptor, which is built on
					// demand here if no earlier read has created it. Dest is required and
					// singular, 1..1.
					_Dest.TypeDescriptors.Add(IDiagnosticControlDtcSettingClassHelper.TypeDescriptor);
					_Dest.LowerMultiplicity = 1;
					_Dest.UpperMultiplicity = 1;
					_Dest.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
