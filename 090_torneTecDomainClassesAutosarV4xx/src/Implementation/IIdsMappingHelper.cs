/*
 * Creates the IIdsMapping type descriptor on first use and caches it in a static field. It
 * realizes itself and ISecurityEventContextMapping and adds no properties.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IIdsMapping and its realized interfaces.
	/// </summary>
	public class IIdsMappingHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IIdsMapping.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdsMapping));
					_typeDescriptor.XsdName = "IIdsMapping";
					_typeDescriptor.QualifiedName = "IdsMapping";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading the other helper's getter also builds that descriptor if it does not
					// exist yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventContextMappingHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
