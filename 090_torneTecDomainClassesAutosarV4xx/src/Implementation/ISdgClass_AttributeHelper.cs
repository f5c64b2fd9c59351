/*
 * Lazily builds and caches the descriptor for ISdgClass_Attribute, the choice interface that
 * groups the element kinds allowed in an Sdg class's attribute collection. It defines no
 * properties of its own and records only names, a description and its realized interfaces. The
 * first read of TypeDescriptor creates it, and every later read returns the same cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISdgClass_AttributeHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ISdgClass_Attribute));
                    _typeDescriptor.XsdName = "ISdgClass_Attribute";
                    // Unlike the other Sdg helpers, the qualified name here is the same as the XSD
                    // name and keeps the leading I.
                    _typeDescriptor.QualifiedName = "ISdgClass_Attribute";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     SdgAggregationWithVariation     SdgForeignReference     SdgForeignReferenceWithVariation     SdgPrimitiveAttribute     SdgPrimitiveAttributeWithVariation     SdgReference";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // After the self-add, the list starts with the SdgAttribute descriptor, so
                    // this choice interface is recorded as realizing the common attribute
                    // interface and its chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgAttributeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
