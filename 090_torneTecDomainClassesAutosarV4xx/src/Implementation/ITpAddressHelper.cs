/*
 * Lazily builds and caches the descriptor for the ITpAddress interface. It records a chain of
 * identifiable, referrable and variation-point interfaces that the type realizes. It also defines
 * one optional TpAddressProperty property. That property is given no element type descriptors,
 * unlike the reference and choice properties elsewhere.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITpAddressHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ITpAddress));
                    _typeDescriptor.XsdName = "ITpAddress";
                    _typeDescriptor.QualifiedName = "TpAddress";
                    _typeDescriptor.Description = "An ECUs TP address on the referenced channel. This represents the diagnostic Address.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each helper read here builds its own descriptor on first access, so the
                    // first read of ITpAddress also builds any of these that are not yet cached.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor;
                    // The property's XSD name is uppercase and hyphenated, and its qualified name
                    // has the form Type.member, here TpAddress.tpAddress.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "TpAddressProperty";
                    propertyDescriptor.XsdName = "TP-ADDRESS--PROPERTY";
                    propertyDescriptor.QualifiedName = "TpAddress.tpAddress";
                    propertyDescriptor.Description = "An ECUs TP address on the referenced channel. This represents the diagnostic Address.";
                    // The bounds of 0 and 1 make the property optional with at most one value.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
