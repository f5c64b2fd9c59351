/*
 * Builds the descriptor for IHwPinGroupContent on first access and caches it. The type realizes
 * two interfaces and has one property, ChoiceItems, which may hold either pins or pin groups. The
 * first build reads IHwPinGroupHelper.TypeDescriptor, and the pin group descriptor in turn reads
 * this one, so the two depend on each other. Either one can be reached first, because each getter
 * stores its field before reading the other.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IHwPinGroupContentHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IHwPinGroupContent));
                    _typeDescriptor.XsdName = "IHwPinGroupContent";
                    _typeDescriptor.QualifiedName = "IHwPinGroupContent";
                    _typeDescriptor.Description = "This meta-class specifies a mixture of hwPins and hwPinGroups.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwPinGroupContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "ChoiceItems";
                    propertyDescriptor1.XsdName = "ChoiceItems";
                    propertyDescriptor1.Description = "Direct choice collection. Valid element types are:     HwPin     HwPinGroup";
                    // Two element descriptors are registered, one for HwPin and one for
                    // HwPinGroup, so a ChoiceItems entry may match either. With bounds of 0 and
                    // int.MaxValue, the collection may be empty or of any practical length.
                    propertyDescriptor1.TypeDescriptors.Add(IHwPinHelper.TypeDescriptor);
                    propertyDescriptor1.TypeDescriptors.Add(IHwPinGroupHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor1.LifeCycleStatus = "valid";

                }
                return _typeDescriptor;
            }
        }
    }
}
