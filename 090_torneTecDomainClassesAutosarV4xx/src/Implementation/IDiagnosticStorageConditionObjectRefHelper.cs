/*
 * Builds and caches the descriptor of the reference interface whose valid target is a storage
 * condition, as its description states. The descriptor lists four realized entries, starting with
 * itself, and declares the single required Dest property, which is typed by the storage-condition
 * descriptor. Later reads return the cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticStorageConditionObjectRefHelper
	{
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor is null))
				{
					// The field is assigned first so that the self-entry in the list below returns
					// this descriptor instead of building it again in a loop.
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticStorageConditionObjectRef));
					_typeDescriptor.XsdName = "IDiagnosticStorageConditionObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticStorageConditionRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticStorageCondition";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticStorageConditionObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "Dest";
					p.XsdName = "DEST";
					p.Description = "Attribute DEST.";
					// Reading this getter builds the storage-condition descriptor if nothing has
					// built it yet.
					p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticStorageConditionHelper.TypeDescriptor);
					// Bounds of 1 and 1 make Dest required and single-valued, unlike the optional
					// properties in the other helpers.
					p.LowerMultiplicity = 1;
					p.UpperMultiplicity = 1;
					p.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
