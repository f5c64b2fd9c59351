/*
 * Lazily builds and caches the descriptor for PduTriggeringRefConditional, a wrapper that realizes
 * the variation-point interface and carries one required reference to a PduTriggering object
 * reference. The field is assigned before setup, so the self-entry in the realized list returns
 * the same instance. The first access also builds the object-reference descriptor and, through it,
 * the PduTriggering descriptor, if those are still null.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IPduTriggeringRefConditionalHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPduTriggeringRefConditional));
                    _typeDescriptor.XsdName = "IPduTriggeringRefConditional";
                    _typeDescriptor.QualifiedName = "PduTriggeringRefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry; the nested getter read returns the already assigned field
                    // instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduTriggeringRefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor NewPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    NewPropertyDescriptor.Name = "PduTriggeringRef";
                    NewPropertyDescriptor.XsdName = "PDU-TRIGGERING-REF";
                    // The QualifiedName here is the bare PduTriggering, not the Class.member form
                    // used by properties in the other helpers.
                    NewPropertyDescriptor.QualifiedName = "PduTriggering";
                    // This reads IPduTriggeringObjectRefHelper, which in turn reads
                    // IPduTriggeringHelper, so a first access builds the descriptors in that
                    // nested order.
                    NewPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduTriggeringObjectRefHelper.TypeDescriptor);
                    // The reference is mandatory (1..1) and marked as contributing to the identity
                    // of the wrapper.
                    NewPropertyDescriptor.LowerMultiplicity = new System.Nullable<int>(1);
                    NewPropertyDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
                    NewPropertyDescriptor.IsIdentityContributor = new System.Nullable<bool>(true);
                    NewPropertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
