namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IFlexrayArTpNodeObjectRef and its realized interfaces.
	/// </summary>
	public class IFlexrayArTpNodeObjectRefHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IFlexrayArTpNodeObjectRef.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					// Builds and caches, on first read, the descriptor for a reference to an
					// IFlexrayArTpNode. Its one property, Dest, names the node descriptor as the
					// referenced type. The connection helper uses this descriptor for its
					// SourceRef and TargetRefs.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlexrayArTpNodeObjectRef));
					_typeDescriptor.XsdName = "IFlexrayArTpNodeObjectRef";
					_typeDescriptor.QualifiedName = "FlexrayArTpNodeObjectRef";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					// The reference type realizes the generic ref interfaces from this project and
					// from the Foundation namespace, plus itself.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// Dest sets no QualifiedName, unlike the named properties on the node and
					// connection descriptors.
					propertyDescriptor.Name = "Dest";
					propertyDescriptor.XsdName = "DEST";
					// Reading IFlexrayArTpNodeHelper.TypeDescriptor builds the node descriptor if
					// it is not cached yet.
					propertyDescriptor.TypeDescriptors.Add(IFlexrayArTpNodeHelper.TypeDescriptor);
					// Bounds 1..1 make the target mandatory and single: each reference points at
					// exactly one node.
					propertyDescriptor.LowerMultiplicity = 1;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
