/*
 * Builds and caches the descriptor for the IEEE 1722 TP stream filter interface, marked with
 * candidate status rather than valid. It realizes only itself and the base AUTOSAR object
 * interface. It declares one optional property, the stream id.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IStreamFilterIeee1722TpHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field before the self-reference keeps the getter from
                    // recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IStreamFilterIeee1722Tp));
                    _typeDescriptor.XsdName = "IStreamFilterIeee1722Tp";
                    _typeDescriptor.QualifiedName = @"StreamFilterIEEE1722Tp";
                    _typeDescriptor.Description = "Configuration of filter rules for IP and TP.";
                    _typeDescriptor.IsInterface = true;
                    // The type and its property each carry candidate status, matching the tag in
                    // the property description. The two values are set separately, so changing one
                    // leaves the other as it is.
                    _typeDescriptor.LifeCycleStatus = @"candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "StreamId";
                        propertyDescriptor.XsdName = "STREAM-ID";
                        propertyDescriptor.QualifiedName = @"StreamFilterIEEE1722Tp.streamId";
                        // The 64-bit width appears only in the description text. No type
                        // descriptor is attached to this property.
                        propertyDescriptor.Description = "Filter to match IEEE1722Tp packets with the stream Id number. Defined as 64bit stream id. [LifeCycleStatus = CANDIDATE!!!]";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"candidate";
                    }
                }

                // Later reads return the cached descriptor without rebuilding it.
                return _typeDescriptor;
            }
        }
    }
}
