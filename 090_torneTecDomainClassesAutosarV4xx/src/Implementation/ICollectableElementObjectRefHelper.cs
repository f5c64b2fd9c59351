/*
 * Builds the shared type descriptor for the ICollectableElementObjectRef interface once, on first
 * request, and caches it. It records the XSD and qualified names, the interface flag and status,
 * and the descriptors of the interfaces it realizes, each fetched from its own helper and built
 * lazily the same way.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines ICollectableElementObjectRef and its realized interfaces.
	/// </summary>
	public class ICollectableElementObjectRefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for ICollectableElementObjectRef.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICollectableElementObjectRef));
					_typeDescriptor.XsdName = "ICollectableElementObjectRef";
					_typeDescriptor.QualifiedName = "CollectableElementObjectRef";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already set at this point, so this recursive read returns the
					// same object and the descriptor lists itself first without recursing again.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
