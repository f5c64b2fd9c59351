/*
 * Builds and caches the descriptor for IDiagnosticDataIdentifierSetRefConditional. That type holds
 * one required reference to a data identifier set and realizes the IHasVariationPoint descriptor.
 * The getter builds the descriptor on first use from the set-reference descriptor and returns the
 * stored object afterwards.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticDataIdentifierSetRefConditionalHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticDataIdentifierSetRefConditional));
                    _typeDescriptor.XsdName = @"IDiagnosticDataIdentifierSetRefConditional";
                    _typeDescriptor.QualifiedName = @"DiagnosticDataIdentifierSetRefConditional";
                    _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.
";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // There are only three realized interfaces: itself, the object descriptor and
                    // the variation-point descriptor. No referrable or identifiable descriptors
                    // are listed.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor item;
                        item = _typeDescriptor.PropertyDescriptors.AddNew();
                        // This property has no Description. Its QualifiedName is just the target
                        // type name, not the Type.property form the other helpers use.
                        item.Name = @"DiagnosticDataIdentifierSetRef";
                        item.XsdName = @"DIAGNOSTIC-DATA-IDENTIFIER-SET-REF";
                        item.QualifiedName = @"DiagnosticDataIdentifierSet";
                        item.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticDataIdentifierSetObjectRefHelper.TypeDescriptor);
                        // Lower and upper are both 1, so each entry wraps exactly one set
                        // reference.
                        item.LowerMultiplicity = 1;
                        item.UpperMultiplicity = 1;
                        // Among the properties in these helpers, this is the only one flagged as
                        // an identity contributor.
                        item.IsIdentityContributor = true;
                        item.LifeCycleStatus = "valid";
                    }

                }
                return _typeDescriptor;
            }
        }
    }
}
