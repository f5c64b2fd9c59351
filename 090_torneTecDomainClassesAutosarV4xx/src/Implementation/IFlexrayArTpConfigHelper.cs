namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IFlexrayArTpConfig and its realized interfaces.
	/// </summary>
	public class IFlexrayArTpConfigHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IFlexrayArTpConfig.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlexrayArTpConfig));
					_typeDescriptor.XsdName = "IFlexrayArTpConfig";
					_typeDescriptor.QualifiedName = "FlexrayArTpConfig";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConfigHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
