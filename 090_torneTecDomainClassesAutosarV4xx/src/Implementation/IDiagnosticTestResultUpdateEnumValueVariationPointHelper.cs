/*
 * Builds and caches the descriptor for the variation-point interface that serves as UpdateKind's
 * value type in the IDiagnosticTestResult descriptor. Besides itself, it realizes four interface
 * descriptors taken from other helpers. It declares one property, MixedContentItems, which may
 * hold any number of items of three element kinds. The first read of TypeDescriptor does all the
 * setup, and later reads return the cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticTestResultUpdateEnumValueVariationPointHelper
    {
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticTestResultUpdateEnumValueVariationPoint));
                    _typeDescriptor.XsdName = "IDiagnosticTestResultUpdateEnumValueVariationPoint";
                    // Here the qualified name repeats the XSD name unchanged, while the
                    // model-element descriptors in the other helpers use a name without the
                    // leading I.
                    _typeDescriptor.QualifiedName = "IDiagnosticTestResultUpdateEnumValueVariationPoint";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field was assigned above, so this self-read returns the same object
                    // rather than recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractEnumerationValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAttributeValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // XsdName equals Name for this property, rather than the upper-case,
                    // hyphenated form the other properties use.
                    IPropertyDescriptor mixedContentItemsProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    mixedContentItemsProperty.Name = "MixedContentItems";
                    mixedContentItemsProperty.XsdName = "MixedContentItems";
                    mixedContentItemsProperty.Description = "Mixed content collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
                    // Three type descriptors are attached to this one property, one for each
                    // element kind the mixed list accepts, in the same order as the description
                    // lists them.
                    mixedContentItemsProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwSystemconstSyscStringObjectRefHelper.TypeDescriptor);
                    mixedContentItemsProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwSystemconstSyscObjectRefHelper.TypeDescriptor);
                    mixedContentItemsProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IStringObjectHelper.TypeDescriptor);
                    mixedContentItemsProperty.LowerMultiplicity = 0;
                    // int.MaxValue as the upper bound, with a lower bound of 0, lets the list be
                    // empty or hold any number of items.
                    mixedContentItemsProperty.UpperMultiplicity = 2147483647;
                    mixedContentItemsProperty.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
