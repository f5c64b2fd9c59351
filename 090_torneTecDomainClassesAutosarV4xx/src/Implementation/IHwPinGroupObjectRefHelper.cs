/*
 * Creates the descriptor for IHwPinGroupObjectRef on first access and caches it. This is a
 * reference type whose single Dest property targets a pin group. The descriptor realizes itself
 * plus the object reference, ref and object interfaces. It serves as the element type of pin group
 * reference properties such as HwPinGroupRefs and HwCommunicationPortRef.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IHwPinGroupObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IHwPinGroupObjectRef));
                    _typeDescriptor.XsdName = "IHwPinGroupObjectRef";
                    _typeDescriptor.QualifiedName = "HwPinGroupRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     HwPinGroup";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This works without recursion because _typeDescriptor already holds the new
                    // instance.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwPinGroupObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "Dest";
                    propertyDescriptor1.XsdName = "DEST";
                    propertyDescriptor1.Description = "Attribute DEST.";
                    // On first access this read can start building the HwPinGroup descriptor and,
                    // through it, the content and pin descriptors. Dest has bounds of 1 and 1, so
                    // each reference names exactly one target.
                    propertyDescriptor1.TypeDescriptors.Add(IHwPinGroupHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 1;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";

                }
                return _typeDescriptor;
            }
        }
    }
}
