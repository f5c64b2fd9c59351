/*
 * Creates the descriptor for IHwPinGroupContent_ChoiceItem on first access and caches it. This is
 * the element interface for the pin-or-group choice collection. The getter sets the names, marks
 * the type as an interface and adds seven realized interface descriptors, including its own. It
 * defines no properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IHwPinGroupContent_ChoiceItemHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IHwPinGroupContent_ChoiceItem));
                    _typeDescriptor.XsdName = "IHwPinGroupContent_ChoiceItem";
                    _typeDescriptor.QualifiedName = "IHwPinGroupContent_ChoiceItem";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     HwPin     HwPinGroup";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field was assigned first, so this read returns the instance being built
                    // instead of entering the construction block again.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwPinGroupContent_ChoiceItemHelper.TypeDescriptor);
                    // The following six entries are the same, in the same order, as the HwPin and
                    // HwPinGroup descriptors list after their own entry. The difference is that
                    // the variation point interface is left out here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                }
                return _typeDescriptor;
            }
        }
    }
}
