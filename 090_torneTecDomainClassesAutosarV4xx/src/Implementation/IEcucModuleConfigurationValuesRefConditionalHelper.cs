/*
 * Lazily builds and caches the type descriptor for the conditional wrapper around a module
 * configuration values reference. It realizes only itself, the base object interface and the
 * variation-point interface. It declares one property that holds the reference, typed by the
 * object-reference helper. Building it therefore triggers, on first use, the reference helper and,
 * through that, the module configuration values helper.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    
    /// <summary>
    /// There are no comments for
    /// torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucModuleConfigurationValuesRefConditionalHelper
    /// in the schema.
    /// </summary>
    public class IEcucModuleConfigurationValuesRefConditionalHelper
    {
        
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is set before the realized list is filled, so the self-entry below
                    // gets this instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucModuleConfigurationValuesRefConditional));
                    _typeDescriptor.XsdName = "IEcucModuleConfigurationValuesRefConditional";
                    _typeDescriptor.QualifiedName = "EcucModuleConfigurationValuesRefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property1.Name = "EcucModuleConfigurationValuesRef";
                    property1.XsdName = "ECUC-MODULE-CONFIGURATION-VALUES-REF";
                    // QualifiedName here is the bare type name with no role suffix, unlike the
                    // dotted names in the other helpers.
                    property1.QualifiedName = "EcucModuleConfigurationValues";
                    property1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucModuleConfigurationValuesObjectRefHelper.TypeDescriptor);
                    // Bounds 1..1 declare exactly one reference per conditional entry.
                    property1.LowerMultiplicity = 1;
                    property1.UpperMultiplicity = 1;
                    // Flagged as an identity contributor, the only such flag set in these helpers.
                    property1.IsIdentityContributor = true;
                    property1.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

#pragma warning restore 1591
