/*
 * Lazily builds and caches the metadata descriptor for
 * IDiagnosticWwhObdDtcClassEnumValueVariationPoint, whose one property is an unbounded
 * mixed-content collection. On first read the getter creates the descriptor and lists the
 * interfaces it realizes, taking each one's descriptor from its own helper. It then describes
 * MixedContentItems and the three element types that collection may hold. Reading those other
 * helpers may in turn trigger their own first-time construction.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


//---------------- GENERATED CODE - DO NOT TOUCH --------------------------------
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    // <summary>
    // <p>class helper for interface IDiagnosticWwhObdDtcClassEnumValueVariationPoint</p>
    // </summary>
    public class IDiagnosticWwhObdDtcClassEnumValueVariationPointHelper
    {
        
        /// <summary>
        /// Static cache; once the getter has run it keeps returning this same descriptor, because
        /// the field is only assigned while null.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticWwhObdDtcClassEnumValueVariationPoint ));
                    _typeDescriptor.XsdName = "IDiagnosticWwhObdDtcClassEnumValueVariationPoint";
                    _typeDescriptor.QualifiedName = "IDiagnosticWwhObdDtcClassEnumValueVariationPoint";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Listing its own descriptor works because the field was set above; the getter
                    // returns the instance still being filled rather than building a new one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticWwhObdDtcClassEnumValueVariationPointHelper.TypeDescriptor);
                    // Each helper read here builds that helper's descriptor on its first access,
                    // so one call can cascade through several classes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractEnumerationValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAttributeValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor MixedContentItemsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    MixedContentItemsPropertyDescriptor.Name = "MixedContentItems";
                    MixedContentItemsPropertyDescriptor.XsdName = "MixedContentItems";
                    MixedContentItemsPropertyDescriptor.Description = "Mixed content collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
                    // The element type list permits three kinds of item in the collection, given
                    // by the descriptors of these three helpers.
                    MixedContentItemsPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwSystemconstSyscStringObjectRefHelper.TypeDescriptor);
                    MixedContentItemsPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwSystemconstSyscObjectRefHelper.TypeDescriptor);
                    MixedContentItemsPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IStringObjectHelper.TypeDescriptor);
                    // Bounds of 0 to int.MaxValue make the collection optional and unbounded: an
                    // empty collection is allowed and there is no practical upper limit.
                    MixedContentItemsPropertyDescriptor.LowerMultiplicity = 0;
                    MixedContentItemsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
                    MixedContentItemsPropertyDescriptor.LifeCycleStatus = "valid";
                };
                return _typeDescriptor;
            }
        }
    }
}
