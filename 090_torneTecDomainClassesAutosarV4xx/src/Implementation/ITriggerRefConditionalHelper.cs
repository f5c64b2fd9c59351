/*
 * Lazily builds and caches the descriptor for a conditional trigger reference that realizes the
 * variation-point descriptor. It has one property, TriggerRef, which must hold exactly one trigger
 * reference. That property is also flagged as contributing to the element's identity, the only
 * property in these descriptors with that flag.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITriggerRefConditionalHelper
    {
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ITriggerRefConditional));
                    _typeDescriptor.XsdName = "ITriggerRefConditional";
                    _typeDescriptor.QualifiedName = "TriggerRefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Re-entering the getter yields the descriptor already stored in the field, so
                    // the type appears in its own list of realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    IPropertyDescriptor propertyDescriptor_0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_0.Name = "TriggerRef";
                    propertyDescriptor_0.XsdName = "TRIGGER-REF";
                    // This qualified name is the bare word Trigger, without the owner-dot-member
                    // form that the other properties here use.
                    propertyDescriptor_0.QualifiedName = "Trigger";
                    propertyDescriptor_0.TypeDescriptors.Add(ITriggerObjectRefHelper.TypeDescriptor);
                    // Lower and upper of 1 make the reference mandatory and single, unlike the
                    // 0..1 trigger references in the mapping and annotation descriptors.
                    propertyDescriptor_0.LowerMultiplicity = (int)1;
                    propertyDescriptor_0.UpperMultiplicity = (int)1;
                    // Setting this flag marks TriggerRef as part of what identifies a conditional
                    // entry.
                    propertyDescriptor_0.IsIdentityContributor = true;
                    propertyDescriptor_0.LifeCycleStatus = "valid";

                }               

                return _typeDescriptor;
            }
        }
    }
}
