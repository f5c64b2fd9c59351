/*
 * Builds the metadata descriptor for the IHwElementRefConditional interface once, on first access,
 * and reuses it afterwards. It holds the type's names, its description, the interfaces it realizes
 * and a single required reference property. The static TypeDescriptor getter creates the
 * descriptor and stores it in the static field before filling it. Every later call returns that
 * cached instance, so all callers share one object.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IHwElementRefConditionalHelper
    {
        /// <summary>
        /// Cache for the descriptor, null until TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IHwElementRefConditional));
                    _typeDescriptor.XsdName = "IHwElementRefConditional";
                    _typeDescriptor.QualifiedName = "HwElementRefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already assigned, so this recursive read returns the descriptor
                    // under construction instead of entering the build block again. As a result
                    // the descriptor lists itself among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwElementRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "HwElementRef";
                    propertyDescriptor1.XsdName = "HW-ELEMENT-REF";
                    propertyDescriptor1.QualifiedName = "HwElement";
                    propertyDescriptor1.TypeDescriptors.Add(IHwElementObjectRefHelper.TypeDescriptor);
                    // With lower and upper bounds of 1, HwElementRef holds exactly one required
                    // reference.
                    propertyDescriptor1.LowerMultiplicity = 1;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.IsIdentityContributor = true;
                    propertyDescriptor1.LifeCycleStatus = "valid";

                }
                return _typeDescriptor;
            }
        }
    }
}
