/*
 * Builds and caches, on first read, the descriptor for the IFlexrayArTpNode interface. It has
 * three realized interfaces, itself among them, and two reference properties. One is a list of
 * connector references, the other a single optional TP-address reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IFlexrayArTpNode and its realized interfaces.
	/// </summary>
	public class IFlexrayArTpNodeHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IFlexrayArTpNode.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				// The null check limits construction to the first read; the cached instance is
				// returned from then on.
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlexrayArTpNode));
					_typeDescriptor.XsdName = "IFlexrayArTpNode";
					_typeDescriptor.QualifiedName = "FlexrayArTpNode";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field already holds the new object, so this read returns it rather than
					// starting another build.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// IIdentifiable and IHasVariationPoint are the other two interfaces this type
					// counts as realizing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "ConnectorRefs";
					propertyDescriptor.XsdName = "CONNECTOR-REFS";
					propertyDescriptor.QualifiedName = "FlexrayArTpNode.connector";
					// Reading the connector-reference helper may build that descriptor now, if
					// nothing has read it before.
					propertyDescriptor.TypeDescriptors.Add(IFlexrayCommunicationConnectorObjectRefHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					// Connector references form an unbounded optional list.
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.LifeCycleStatus = "valid";
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "TpAddressRef";
					propertyDescriptor.XsdName = "TP-ADDRESS-REF";
					propertyDescriptor.QualifiedName = "FlexrayArTpNode.tpAddress";
					propertyDescriptor.TypeDescriptors.Add(ITpAddressObjectRefHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					// A node carries at most one TP-address reference.
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
