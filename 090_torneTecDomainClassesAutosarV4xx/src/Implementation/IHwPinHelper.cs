/*
 * Builds the descriptor for IHwPin, the hardware pin type, on first access and caches it. It has
 * eight realized interfaces and three properties: function names, packaging pin name and pin
 * number. Unlike the reference and content properties in neighbouring helpers, none of these
 * properties adds an entry to TypeDescriptors. So no other helper is read while the properties are
 * configured. The only helper reads happen in the realized interface list, and the first is this
 * class's own getter, which returns the instance already stored in the field.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IHwPinHelper
    {
        /// <summary>
        /// Holds the single shared descriptor once built; each later read of TypeDescriptor returns
        /// it unchanged.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field first is what lets the self-read below return this
                    // object instead of repeating construction.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IHwPin));
                    _typeDescriptor.XsdName = "IHwPin";
                    _typeDescriptor.QualifiedName = "HwPin";
                    _typeDescriptor.Description = "This meta-class represents the possibility to describe a hardware pin.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwPinHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwDescriptionEntityHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // FunctionNames allows from zero to int.MaxValue entries, so a pin may carry
                    // several function labels or none.
                    propertyDescriptor1.Name = "FunctionNames";
                    propertyDescriptor1.XsdName = "FUNCTION-NAMES";
                    propertyDescriptor1.QualifiedName = "HwPin.functionName";
                    propertyDescriptor1.Description = "This attribute describes the function of the pin (e.g. CLK for Clock).";
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor1.LifeCycleStatus = "valid";

                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // PackagingPinName and PinNumber are each optional single values, with bounds
                    // of 0 and 1.
                    propertyDescriptor2.Name = "PackagingPinName";
                    propertyDescriptor2.XsdName = "PACKAGING-PIN-NAME";
                    propertyDescriptor2.QualifiedName = "HwPin.packagingPinName";
                    propertyDescriptor2.Description = "This attribute contains the name of the pin according to the packaging of the hardware element (e.g. A03).";
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";

                    IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor3.Name = "PinNumber";
                    propertyDescriptor3.XsdName = "PIN-NUMBER";
                    propertyDescriptor3.QualifiedName = "HwPin.pinNumber";
                    propertyDescriptor3.Description = "This attribute contains the physical pin number.";
                    propertyDescriptor3.LowerMultiplicity = 0;
                    propertyDescriptor3.UpperMultiplicity = 1;
                    propertyDescriptor3.LifeCycleStatus = "valid";

                }
                return _typeDescriptor;
            }
        }
    }
}
