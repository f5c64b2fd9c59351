/*
 * Lazily builds and caches the descriptor for IDiagnosticServiceInstanceRefConditional, an
 * interface that realizes IHasVariationPointHelper's descriptor and has a single required property
 * wrapping a service instance reference. That property's type is taken from
 * IDiagnosticServiceInstanceObjectRefHelper, so the first build here also triggers the first build
 * of that descriptor and every service type it lists.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticServiceInstanceRefConditionalHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticServiceInstanceRefConditional));
                    _typeDescriptor.XsdName = "IDiagnosticServiceInstanceRefConditional";
                    _typeDescriptor.QualifiedName = "DiagnosticServiceInstanceRefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry works only because the field was set above; the nested read
                    // returns that object rather than recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DiagnosticServiceInstanceRef";
                    propertyDescriptor.XsdName = "DIAGNOSTIC-SERVICE-INSTANCE-REF";
                    propertyDescriptor.QualifiedName = "DiagnosticServiceInstance";
                    // The only allowed type is the cached object-ref descriptor. This property and
                    // the ServiceInstanceRef property of DiagnosticServiceSwMapping therefore
                    // share one descriptor instance.
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticServiceInstanceObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // Marks this reference as contributing to the owning object's identity; it is
                    // the only property here with this flag set.
                    propertyDescriptor.IsIdentityContributor = true;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }

}
