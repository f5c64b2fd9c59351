/*
 * Lazily builds and caches the type descriptor for the linker-symbol parameter definition
 * interface. It fills in the schema names, the realized-interface list and one property
 * descriptor. Each realized entry is fetched from another helper's TypeDescriptor, which builds
 * that helper's descriptor on first use, so one read of this getter can start a chain of such
 * builds. The single property links the definition to its conditional variant type, so the
 * conditional helper must be readable while this descriptor is being set up.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    
    /// <summary>
    /// There are no comments for
    /// torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucLinkerSymbolDefHelper in the schema.
    /// </summary>
    public class IEcucLinkerSymbolDefHelper
    {
        
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before any Add call. That way the self-reference
                    // below, and any helper that reaches back here during its own setup, get this
                    // instance rather than re-entering the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucLinkerSymbolDef));
                    _typeDescriptor.XsdName = "IEcucLinkerSymbolDef";
                    _typeDescriptor.QualifiedName = "EcucLinkerSymbolDef";
                    _typeDescriptor.Description = "Configuration parameter type for Linker Symbol Names like those used to specify memory locations of variables and constants.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This self-reference works only because the field is already non-null when
                    // the getter is re-entered.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractStringParamDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucParameterDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucCommonAttributesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property1.Name = "EcucLinkerSymbolDefVariants";
                    property1.XsdName = "ECUC-LINKER-SYMBOL-DEF-VARIANTS";
                    property1.QualifiedName = "EcucLinkerSymbolDef.ecucLinkerSymbolDefVariant";
                    property1.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    // Only the conditional variant descriptor is listed as an allowed type for
                    // this property.
                    property1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucLinkerSymbolDefConditionalHelper.TypeDescriptor);
                    // Lower bound 1 with an upper bound of int.MaxValue means at least one variant
                    // entry is required and no finite cap is set.
                    property1.LowerMultiplicity = 1;
                    property1.UpperMultiplicity = int.MaxValue;
                    // Marked splitable with a key made of two comma-separated paths: the variant
                    // itself and its variation point's short label.
                    property1.IsSplitable = true;
                    property1.Splitkey = "ecucLinkerSymbolDefVariant, ecucLinkerSymbolDefVariant.variationPoint.shortLabel";
                    property1.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}

#pragma warning restore 1591
