/*
 * Lazily builds and caches the descriptor of IDiagnosticCommonProps, whose only property is a
 * collection of conditional variants. Each variant is described by
 * IDiagnosticCommonPropsConditionalHelper, which in turn realizes the content descriptor holding
 * the setting properties. A first read of this TypeDescriptor can therefore trigger construction
 * of the conditional and content descriptors as well.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticCommonPropsHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning before the self-read below keeps that read from recursing, because
                    // it finds the field already set.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticCommonProps));
                    _typeDescriptor.XsdName = @"IDiagnosticCommonProps";
                    _typeDescriptor.QualifiedName = @"DiagnosticCommonProps";
                    _typeDescriptor.Description = @"This meta-class aggregates a number of common properties that are shared among a diagnostic extract.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"DiagnosticCommonPropsVariants";
                        propertyDescriptor.XsdName = @"DIAGNOSTIC-COMMON-PROPS-VARIANTS";
                        propertyDescriptor.QualifiedName = @"DiagnosticCommonProps.diagnosticCommonPropsVariant";
                        propertyDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                        // This read builds the conditional descriptor, and through it the content
                        // descriptor, if no earlier call has done so.
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonPropsConditionalHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 1;
                        // With a lower bound of 1 and an unbounded upper bound, at least one
                        // variant is required and any number is allowed. This is the only property
                        // in these files with those bounds.
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        propertyDescriptor.IsSplitable = true;
                        // The key pairs the variant path with its variation point's shortLabel,
                        // the same two-part pattern used for the debounce-algorithm collection.
                        propertyDescriptor.Splitkey = @"diagnosticCommonPropsVariant, diagnosticCommonPropsVariant.variationPoint.shortLabel";
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
