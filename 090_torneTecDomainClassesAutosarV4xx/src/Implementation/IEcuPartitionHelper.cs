/*
 * Lazily builds and caches the descriptor for IEcuPartition. This identifiable element realizes
 * the referrable and AUTOSAR object descriptors but, unlike the mapping and estimation types here,
 * not the variation-point descriptor. It declares a single optional ExecInUserMode property.
 * IEcuPartitionObjectRefHelper reads this getter to type its Dest target, so the first build of
 * that helper also builds this one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	
	/// <summary>
	/// Class that defines IEcuPartition and its properties.<br></br><br></br>
	/// Partitions are used as error containment regions. They permit the grouping of SWCs and resources and allow to describe 
	/// recovery policies individually for each partition. Partitions can be terminated or restarted during run-time as a result 
	/// of a detected error.<br></br>
	/// </summary>
	public class IEcuPartitionHelper
	{
		/// <summary>
		/// Cached descriptor; null until the getter first runs, then shared by every caller.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Type descriptor for IEcuPartition.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					// Assigned ahead of the self-read so that read returns this instance instead
					// of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcuPartition));
					_typeDescriptor.XsdName = "IEcuPartition";
					_typeDescriptor.QualifiedName = "EcuPartition";
					_typeDescriptor.Description = "Partitions are used as error containment regions. They permit the grouping of SWCs and resources and allow to describe recovery policies individually for each partition. Partitions can be terminated or restarted during run-time as a result of a detected error.";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// Self-read: the descriptor lists itself first among its realized interfaces,
					// before the identifiable and referrable descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// ExecInUserMode gets no TypeDescriptors entry. Its description states that
					// TRUE selects CPU user mode and FALSE selects supervisor mode.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor execInUserModeDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					execInUserModeDescriptor.Name = "ExecInUserMode";
					execInUserModeDescriptor.XsdName = "EXEC-IN-USER-MODE";
					execInUserModeDescriptor.QualifiedName = "EcuPartition.execInUserMode";
					execInUserModeDescriptor.Description = "A partition can execute either in CPU user mode (execInUserMode = TRUE) or supervisor mode (execInUserMode = FALSE). In user mode, the partition has a limited access to memory, to memory mapped hardware and to CPU. In user mode, the partition is mapped to a non-trusted OS-Application.";
					// Bounds 0..1: the flag may be left unset, and at most one value can be given.
					execInUserModeDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					execInUserModeDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					execInUserModeDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
