/*
 * Lazily creates and caches the descriptor for ISdgAggregationWithVariation, the attribute kind
 * that lets one Sdg contain another. Besides its names, description and realized interfaces, it
 * defines one optional SubSdgRef property whose type is the descriptor returned by
 * ISdgClassObjectRefHelper. Reading TypeDescriptor for the first time builds the whole descriptor,
 * including the descriptors of all referenced helpers, and later reads return the cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISdgAggregationWithVariationHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The assignment comes first so that reading TypeDescriptor again during
                    // construction, directly or through another helper, sees a non-null field and
                    // returns this same object.
                    _typeDescriptor = new TypeDescriptor(typeof(ISdgAggregationWithVariation));
                    _typeDescriptor.XsdName = "ISdgAggregationWithVariation";
                    _typeDescriptor.QualifiedName = "SdgAggregationWithVariation";
                    _typeDescriptor.Description = @"Describes that the Sdg may contain another Sdg. The gid of the nested Sdg is defined by subSdg. Represents sdg.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This yields the instance that is being built, so the interface appears in
                    // its own realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgElementWithGidHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISdgAttributeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractMultiplicityRestrictionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    // Here the variation-restriction descriptor takes the slot that the primitive
                    // attribute helper gives to the value-restriction descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractVariationRestrictionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor subSdgRefPropertyDescriptor;

                    subSdgRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    subSdgRefPropertyDescriptor.Name = "SubSdgRef";
                    subSdgRefPropertyDescriptor.XsdName = "SUB-SDG-REF";
                    subSdgRefPropertyDescriptor.QualifiedName = "SdgAggregationWithVariation.subSdg";
                    subSdgRefPropertyDescriptor.Description = @"Supported sub Sdg Class";
                    // Reading this descriptor may construct the ISdgClassObjectRef descriptor at
                    // this point, if no earlier read has done so.
                    subSdgRefPropertyDescriptor.TypeDescriptors.Add(ISdgClassObjectRefHelper.TypeDescriptor);
                    // The bounds 0 and 1 make the nested Sdg reference optional, with at most one
                    // target.
                    subSdgRefPropertyDescriptor.LowerMultiplicity = 0;
                    subSdgRefPropertyDescriptor.UpperMultiplicity = 1;
                    subSdgRefPropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
