/*
 * Lazily builds and caches the descriptor for IEcuPartitionObjectRef, a reference type whose
 * required Dest property targets EcuPartition. Its shape matches the EcuInstance reference helper:
 * first itself, then the AUTOSAR object-ref, ref and object descriptors, then one Dest property
 * with bounds 1..1.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	
	/// <summary>
	/// Class that defines IEcuPartitionObjectRef and its properties.<br></br><br></br>
	/// Interface for object reference. Valid target types are:     EcuPartition<br></br>
	/// </summary>
	public class IEcuPartitionObjectRefHelper
	{
		/// <summary>
		/// Null before the first read; afterwards the single cached descriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Type descriptor for IEcuPartitionObjectRef.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcuPartitionObjectRef));
					_typeDescriptor.XsdName = "IEcuPartitionObjectRef";
					_typeDescriptor.QualifiedName = "EcuPartitionRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     EcuPartition";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already set, so this self-read returns the instance still being
					// built.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor destDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					destDescriptor.Name = "Dest";
					destDescriptor.XsdName = "DEST";
					destDescriptor.Description = "Attribute DEST.";
					// Reading IEcuPartitionHelper.TypeDescriptor builds the partition descriptor
					// if needed. That helper does not read this one back, so neither of the two is
					// exposed half built to the other.
					destDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuPartitionHelper.TypeDescriptor);
					destDescriptor.LowerMultiplicity = new System.Nullable<int>(1);
					destDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					destDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
