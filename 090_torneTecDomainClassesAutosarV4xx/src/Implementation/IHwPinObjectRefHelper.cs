/*
 * Creates the descriptor for IHwPinObjectRef on first access and caches it. This is a reference
 * whose Dest property targets a single hardware pin. It follows the same pattern as the pin group
 * reference helper, with HwPin as the target. The descriptor is the element type of the HwPinRefs
 * property on pin connectors.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IHwPinObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IHwPinObjectRef));
                    _typeDescriptor.XsdName = "IHwPinObjectRef";
                    _typeDescriptor.QualifiedName = "HwPinRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     HwPin";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field assignment above makes this self-read return the object under
                    // construction.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwPinObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "Dest";
                    propertyDescriptor1.XsdName = "DEST";
                    propertyDescriptor1.Description = "Attribute DEST.";
                    // Reading IHwPinHelper.TypeDescriptor here can build the pin descriptor on
                    // first use. Dest bounds of 1 and 1 require exactly one target pin.
                    propertyDescriptor1.TypeDescriptors.Add(IHwPinHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 1;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";

                }
                return _typeDescriptor;
            }
        }
    }
}
