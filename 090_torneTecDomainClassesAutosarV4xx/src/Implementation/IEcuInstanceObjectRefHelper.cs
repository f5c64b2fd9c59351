/*
 * Builds the metadata descriptor for the IEcuInstanceObjectRef interface on first read and caches
 * it in a static field. The descriptor records the interface's schema name, qualified name and
 * realized interface descriptors, plus one required Dest property whose target type comes from the
 * EcuInstance helper. Other helpers read TypeDescriptor to type their EcuInstance reference
 * properties. In this group those are the conditional reference, ECU mapping and resource
 * estimation helpers, so their first build also triggers this one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	
	/// <summary>
	/// Class that defines IEcuInstanceObjectRef and its properties.<br></br><br></br>
	/// Interface for object reference. Valid target types are:     EcuInstance<br></br>
	/// </summary>
	public class IEcuInstanceObjectRefHelper
	{
		/// <summary>
		/// Cached descriptor, null until the getter first runs; every later read returns this same
		/// object instead of building a new one.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Type descriptor for IEcuInstanceObjectRef.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					// The field is assigned before any other step so that the self-read below
					// returns this instance rather than re-entering the build and recursing
					// without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcuInstanceObjectRef));
					_typeDescriptor.XsdName = "IEcuInstanceObjectRef";
					_typeDescriptor.QualifiedName = "EcuInstanceRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     EcuInstance";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reads the getter on itself. Because the field is already set, it gets back
					// the instance under construction, so the descriptor lists itself first among
					// its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor destDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					destDescriptor.Name = "Dest";
					destDescriptor.XsdName = "DEST";
					destDescriptor.Description = "Attribute DEST.";
					destDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuInstanceHelper.TypeDescriptor);
					// Lower and upper bound are both 1, so every reference of this type must carry
					// exactly one Dest target.
					destDescriptor.LowerMultiplicity = new System.Nullable<int>(1);
					destDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					destDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
