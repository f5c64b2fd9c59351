/*
 * Builds the metadata record for the IFlexrayArTpConfig interface on first use and keeps it for
 * the process. The record holds schema and qualified names, the interfaces the type realizes, and
 * three list-valued properties. Each property's element type comes from another helper's
 * TypeDescriptor getter. Those getters may build their own descriptors in turn, so the first read
 * here can set off a chain of builds across helpers.
 */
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
				// The field is only ever set here and never cleared, so only the first read runs
				// the block; every later read returns the same instance.
				if ((_typeDescriptor == null)) {
					// The field is assigned before anything else is filled in. The self-reference
					// below, and any helper that reads back into this getter, then get the partly
					// built object instead of re-entering the block without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlexrayArTpConfig));
					_typeDescriptor.XsdName = "IFlexrayArTpConfig";
					_typeDescriptor.QualifiedName = "FlexrayArTpConfig";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// TypeDescriptor now returns _typeDescriptor itself, so the descriptor lists
					// itself first among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConfigHelper.TypeDescriptor);
					// AddNew hands back the entry this block fills in. The same variable is reused
					// for each later entry, so properties appear in the order written here.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "TpAddresss";
					propertyDescriptor.XsdName = "TP-ADDRESSS";
					propertyDescriptor.QualifiedName = "FlexrayArTpConfig.tpAddress";
					propertyDescriptor.TypeDescriptors.Add(ITpAddressHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					// Lower 0 and upper int.MaxValue make TpAddresss an optional list with no
					// practical bound; TpChannels and TpNodes below use the same range.
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.IsSplitable = true;
					// The split key names two comma-separated paths that together identify one
					// list element: the element's shortName plus its variation point's shortLabel.
					propertyDescriptor.Splitkey = "tpAddress.shortName, tpAddress.variationPoint.shortLabel";
					propertyDescriptor.LatestBindingTime = "postBuild";
					propertyDescriptor.LifeCycleStatus = "valid";
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "TpChannels";
					propertyDescriptor.XsdName = "TP-CHANNELS";
					propertyDescriptor.QualifiedName = "FlexrayArTpConfig.tpChannel";
					propertyDescriptor.TypeDescriptors.Add(IFlexrayArTpChannelHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.IsSplitable = true;
					// Unlike the address and node keys, the channel key uses the tpChannel path
					// itself rather than a shortName under it.
					propertyDescriptor.Splitkey = "tpChannel, tpChannel.variationPoint.shortLabel";
					propertyDescriptor.LatestBindingTime = "postBuild";
					propertyDescriptor.LifeCycleStatus = "valid";
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "TpNodes";
					propertyDescriptor.XsdName = "TP-NODES";
					propertyDescriptor.QualifiedName = "FlexrayArTpConfig.tpNode";
					propertyDescriptor.TypeDescriptors.Add(IFlexrayArTpNodeHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.IsSplitable = true;
					propertyDescriptor.Splitkey = "tpNode.shortName, tpNode.variationPoint.shortLabel";
					propertyDescriptor.LatestBindingTime = "postBuild";
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
