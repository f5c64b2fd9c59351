/*
 * Builds, on first request, a single metadata descriptor for
 * IDiagnosticCommonElementRefConditional and keeps it in a static field for every later call. The
 * descriptor records the XML and qualified names and marks the type as an interface. It lists its
 * realized interfaces by reading other helpers' cached TypeDescriptor properties, and declares one
 * required reference property. Nothing in the class resets the field, so every call returns the
 * same instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticCommonElementRefConditionalHelper
    {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor. After that it holds the shared
        /// instance that every later call returns.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other step. The self-reference a few lines
                    // down, and any other re-entrant read, then finds a non-null value and returns
                    // this partly built instance instead of recursing without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonElementRefConditional));
                    _typeDescriptor.XsdName = @"IDiagnosticCommonElementRefConditional";
                    _typeDescriptor.QualifiedName = @"DiagnosticCommonElementRefConditional";
                    _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Reading TypeDescriptor here returns the instance under construction, so the
                    // descriptor lists itself among its own realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"DiagnosticCommonElementRef";
                        propertyDescriptor.XsdName = @"DIAGNOSTIC-COMMON-ELEMENT-REF";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonElement";
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementObjectRefHelper.TypeDescriptor);
                        // Bounds of 1..1 make the reference mandatory and single. It is also
                        // flagged as contributing to the element's identity.
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.IsIdentityContributor = true;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
