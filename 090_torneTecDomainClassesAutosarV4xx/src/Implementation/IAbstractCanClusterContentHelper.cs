/*
 * Lazily builds the cached metadata descriptor for IAbstractCanClusterContent. Its qualified name,
 * AbstractCanCluster, is the same one used by the IAbstractCanClusterHelper descriptor; the two
 * differ in CLR type and XSD name. The first read sets the names, flags the type as an interface
 * and adds three realized-interface entries headed by itself. It then appends three optional
 * property descriptors: BusOffRecovery, CanFdBaudrate and CanXlBaudrate. Every later read returns
 * the same object unchanged.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element was generated/modified due to an atpVariation stereotype.
    ///
    /// AUTOSAR type: iso:AbstractCanCluster
    /// </summary>
    public class IAbstractCanClusterContentHelper
    {
        /// <summary>
        /// Holds the single shared descriptor once built; it is null only before the first getter
        /// call.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Meta descriptor for the <see cref="IAbstractCanClusterContent"/> class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Field assignment comes before population so the TypeDescriptor self-read
                    // below returns this object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof (IAbstractCanClusterContent));
                    _typeDescriptor.XsdName = @"IAbstractCanClusterContent";
                    _typeDescriptor.QualifiedName = @"AbstractCanCluster";
                    _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The first realized entry is the descriptor itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Each brace block appends one property through AddNew and fills it, so
                        // the order of the blocks is the order of the properties in the
                        // PropertyDescriptors list.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"BusOffRecovery";
                        propertyDescriptor.XsdName = @"BUS-OFF-RECOVERY";
                        propertyDescriptor.QualifiedName = @"AbstractCanCluster.busOffRecovery";
                        propertyDescriptor.Description = @"CAN bus off monitoring / recovery at system level.";
                        // BusOffRecovery is the only property here given a type descriptor,
                        // restricting its value to the bus-off recovery type; the two baud-rate
                        // properties carry none.
                        propertyDescriptor.TypeDescriptors.Add(ICanClusterBusOffRecoveryHelper.TypeDescriptor);
                        // 0..1, optional and single-valued, as are both baud rates below.
                        propertyDescriptor.LowerMultiplicity = (int?)0;
                        propertyDescriptor.UpperMultiplicity = (int?)1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"CanFdBaudrate";
                        propertyDescriptor.XsdName = @"CAN-FD-BAUDRATE";
                        propertyDescriptor.QualifiedName = @"AbstractCanCluster.canFdBaudrate";
                        // Per the description, the value is a rate in bits per second; nothing
                        // here checks its range.
                        propertyDescriptor.Description = @"Specifies the data segment baud rate of the controller in bits/s.";
                        propertyDescriptor.LowerMultiplicity = (int?)0;
                        propertyDescriptor.UpperMultiplicity = (int?)1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"CanXlBaudrate";
                        propertyDescriptor.XsdName = @"CAN-XL-BAUDRATE";
                        propertyDescriptor.QualifiedName = @"AbstractCanCluster.canXlBaudrate";
                        // Same shape as CanFdBaudrate, differing only in names and description
                        // text.
                        propertyDescriptor.Description = @"Specifies the data segment baud rate of the CAN XL controller in bits/s.";
                        propertyDescriptor.LowerMultiplicity = (int?)0;
                        propertyDescriptor.UpperMultiplicity = (int?)1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
