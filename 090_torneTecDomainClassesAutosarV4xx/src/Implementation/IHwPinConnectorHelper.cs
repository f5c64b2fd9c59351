/*
 * Creates the descriptor for IHwPinConnector on first access and caches it. The descriptor names
 * the type, records four realized interfaces and defines one collection property of pin
 * references. It is stored in the static field before its lists are filled, so the self-reference
 * on the first Add line returns the same object rather than recursing. Later reads of
 * TypeDescriptor return the cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IHwPinConnectorHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IHwPinConnector));
                    _typeDescriptor.XsdName = "IHwPinConnector";
                    _typeDescriptor.QualifiedName = "HwPinConnector";
                    _typeDescriptor.Description = "This meta-class represents the ability to connect two pins.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading this helper's own TypeDescriptor here works only because
                    // _typeDescriptor was set above. If that assignment came after this line, the
                    // getter would call itself without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwPinConnectorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "HwPinRefs";
                    propertyDescriptor1.XsdName = "HW-PIN-REFS";
                    propertyDescriptor1.QualifiedName = "HwPinConnector.hwPin";
                    propertyDescriptor1.Description = "This association connects two hardware pins.";
                    propertyDescriptor1.TypeDescriptors.Add(IHwPinObjectRefHelper.TypeDescriptor);
                    // Bounds of 0 and int.MaxValue make HwPinRefs an optional list with no
                    // practical upper limit. Each element is described by IHwPinObjectRefHelper's
                    // descriptor.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor1.LifeCycleStatus = "valid";

                }
                return _typeDescriptor;
            }
        }
    }
}
