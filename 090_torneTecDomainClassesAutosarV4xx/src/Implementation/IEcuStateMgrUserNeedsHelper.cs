namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	
	/// <summary>
	/// Class that defines IEcuStateMgrUserNeeds and its properties.<br></br><br></br>
	/// Specifies the abstract needs on the configuration of the ECU State Manager for one "user". This class currently contains 
	/// no attributes. Its name can be regarded as a symbol identifying the user from the viewpoint of the component or module 
	/// which owns this class.<br></br>
	/// </summary>
	public class IEcuStateMgrUserNeedsHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read and reused after that.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Type descriptor for IEcuStateMgrUserNeeds.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					// The field is set first so that the self-reference below returns this object
					// instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcuStateMgrUserNeeds));
					_typeDescriptor.XsdName = "IEcuStateMgrUserNeeds";
					_typeDescriptor.QualifiedName = "EcuStateMgrUserNeeds";
					_typeDescriptor.Description = "Specifies the abstract needs on the configuration of the ECU State Manager for one \"user\". This class currently contains no attributes. Its name can be regarded as a symbol identifying the user from the viewpoint of the component or module which owns this class.";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// The type lists itself, then IServiceNeeds and the inherited identifiable and
					// referrable interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					// No property descriptors are added, so PropertyDescriptors stays empty for
					// this type.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
