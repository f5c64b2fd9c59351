/*
 * Lazily builds and caches the metadata descriptor for the ISdgAbstractPrimitiveAttribute
 * interface, following the same pattern as the other Sdg helpers. It defines no properties of its
 * own and records only its names, description and realized interfaces. The first read of
 * TypeDescriptor creates the descriptor, and every later read returns the same cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISdgAbstractPrimitiveAttributeHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set first so that the self-reference and any cyclic helper
                    // reads below return this instance instead of building a new one.
                    _typeDescriptor = new TypeDescriptor(typeof(ISdgAbstractPrimitiveAttribute));
                    _typeDescriptor.XsdName = "ISdgAbstractPrimitiveAttribute";
                    _typeDescriptor.QualifiedName = "SdgAbstractPrimitiveAttribute";
                    _typeDescriptor.Description = @"Describes primitive attributes of a special data group.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgElementWithGidHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgAttributeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    // In this list it is the only entry that adds the value-restriction
                    // descriptor; the rest match the abstract foreign reference list in the same
                    // order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractValueRestrictionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
