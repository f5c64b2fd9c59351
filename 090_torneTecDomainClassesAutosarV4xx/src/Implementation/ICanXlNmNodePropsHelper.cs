/*
 * Builds one shared metadata descriptor for the CanXlNmNodeProps interface on first read and
 * caches it in a static field. The getter fills in the names, description and lifecycle status,
 * the interfaces it realizes, and three optional single-valued property descriptors. Every later
 * call returns the cached object unchanged.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Describes element <tt>CanXlNmNodeProps</tt>.
	/// </summary>
	public class ICanXlNmNodePropsHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor. After that it holds the one descriptor
		/// every caller shares, and nothing here resets it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything is filled in. Because of that, the
					// TypeDescriptor read a few statements below sees a non-null field and returns
					// this same half-built object instead of recursing without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanXlNmNodeProps));
					_typeDescriptor.XsdName = "ICanXlNmNodeProps";
					_typeDescriptor.QualifiedName = "CanXlNmNodeProps";
					_typeDescriptor.Description = @"Definition of CAN attributes in the context of CanXL usage on the adaptive platform.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reading TypeDescriptor here returns the instance under construction, so the
					// descriptor lists itself among its own realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Initialize property descriptor for property "CanNmTxCanId"
					IPropertyDescriptor propertyDescriptorCanNmTxCanId = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorCanNmTxCanId.Name = "CanNmTxCanId";
					propertyDescriptorCanNmTxCanId.XsdName = "CAN-NM-TX-CAN-ID";
					propertyDescriptorCanNmTxCanId.QualifiedName = "CanXlNmNodeProps.canNmTxCanId";
					propertyDescriptorCanNmTxCanId.Description = @"This attribute is used to define the identifier the CAN NM frame shall use on the CAN network.";
					// Lower 0 and upper 1 make the property optional and single-valued. The two
					// properties below use the same pair.
					propertyDescriptorCanNmTxCanId.LowerMultiplicity = 0;
					propertyDescriptorCanNmTxCanId.UpperMultiplicity = 1;
					propertyDescriptorCanNmTxCanId.LifeCycleStatus = "valid";

					// Initialize property descriptor for property "RxIdentifierRange"
					IPropertyDescriptor propertyDescriptorRxIdentifierRange = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorRxIdentifierRange.Name = "RxIdentifierRange";
					propertyDescriptorRxIdentifierRange.XsdName = "RX-IDENTIFIER-RANGE";
					propertyDescriptorRxIdentifierRange.QualifiedName = "CanXlNmNodeProps.rxIdentifierRange";
					propertyDescriptorRxIdentifierRange.Description = @"Optional definition of a CanId range.";
					// Reading the other helper's TypeDescriptor runs that helper's own lazy build
					// if no caller has triggered it yet. Building this descriptor can therefore
					// also build the RxIdentifierRange descriptor.
					propertyDescriptorRxIdentifierRange.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						IRxIdentifierRangeHelper.TypeDescriptor);
					propertyDescriptorRxIdentifierRange.LowerMultiplicity = 0;
					propertyDescriptorRxIdentifierRange.UpperMultiplicity = 1;
					propertyDescriptorRxIdentifierRange.LifeCycleStatus = "valid";

					// Initialize property descriptor for property "RxMask"
					IPropertyDescriptor propertyDescriptorRxMask = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorRxMask.Name = "RxMask";
					propertyDescriptorRxMask.XsdName = "RX-MASK";
					propertyDescriptorRxMask.QualifiedName = "CanXlNmNodeProps.rxMask";
					propertyDescriptorRxMask.Description = @"Identifier mask which denotes the relevant bits in the CAN Identifier. Together with the identifier, this parameter defines a CAN identifier range.";
					// Like CanNmTxCanId, RxMask gets no TypeDescriptors entry, so its descriptor
					// carries only names, description, multiplicity and status.
					propertyDescriptorRxMask.LowerMultiplicity = 0;
					propertyDescriptorRxMask.UpperMultiplicity = 1;
					propertyDescriptorRxMask.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
