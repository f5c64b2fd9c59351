/*
 * Builds the descriptor for IHwPinGroup, a nestable bundle of pins, on first access and caches it.
 * It has eight realized interfaces and one optional HwPinGroupContent property. The field is set
 * before anything else because of a cycle: IHwPinGroupContentHelper's ChoiceItems list points back
 * at this descriptor. Setting the field first makes that path end at the partly built object
 * instead of looping. Later reads skip the construction block and return the same instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IHwPinGroupHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IHwPinGroup));
                    _typeDescriptor.XsdName = "IHwPinGroup";
                    _typeDescriptor.QualifiedName = "HwPinGroup";
                    _typeDescriptor.Description = "This meta-class represents the ability to describe groups of pins which are used to connect hardware elements. This group acts as a bundle of pins. Thereby they allow to describe high level connections. Pin groups can even be nested.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This self-reference is resolved from the already assigned field.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwPinGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "HwPinGroupContent";
                    propertyDescriptor1.XsdName = "HW-PIN-GROUP-CONTENT";
                    propertyDescriptor1.QualifiedName = "HwPinGroup.hwPinGroupContent";
                    propertyDescriptor1.Description = "This aggregation describes the contained pins/pin groups.";
                    // This read starts construction of the content descriptor if it does not exist
                    // yet. That descriptor then reads IHwPinGroupHelper.TypeDescriptor again and
                    // receives this object while it is still being configured.
                    propertyDescriptor1.TypeDescriptors.Add(IHwPinGroupContentHelper.TypeDescriptor);
                    // Bounds of 0 and 1 allow a pin group at most one content element. That
                    // element can itself carry any number of pins and pin groups.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";

                }
                return _typeDescriptor;
            }
        }
    }
}
