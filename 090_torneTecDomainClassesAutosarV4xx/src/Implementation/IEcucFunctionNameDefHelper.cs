/*
 * Builds and caches the type descriptor for IEcucFunctionNameDef, the parameter definition for
 * function names. On first read it fills in the names and the interface flag, lists eleven
 * realized interface descriptors starting with itself, and adds one property descriptor for the
 * variant collection. That property's element type is the IEcucFunctionNameDefConditional
 * descriptor, so the first read here also builds the conditional helper's descriptor if nothing
 * has built it yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucFunctionNameDefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Later reads skip the whole block and return the instance built the first time.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucFunctionNameDef));
                    _typeDescriptor.XsdName = "IEcucFunctionNameDef";
                    _typeDescriptor.QualifiedName = "EcucFunctionNameDef";
                    _typeDescriptor.Description = "Configuration parameter type for Function Names like those used to specify callback functions.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already assigned, so this nested read returns the same object
                    // and the descriptor lists itself first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The entries that follow run from the abstract string parameter definition
                    // down through the definition, identifiable and referrable interfaces to
                    // IAutosarObject last.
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

                    {
                        // The braces scope propertyDescriptor, so every property block can reuse
                        // the same local name.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "EcucFunctionNameDefVariants";
                        propertyDescriptor.XsdName = "ECUC-FUNCTION-NAME-DEF-VARIANTS";
                        propertyDescriptor.QualifiedName = "EcucFunctionNameDef.ecucFunctionNameDefVariant";
                        propertyDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                        // Variant entries are described by the conditional descriptor. Its
                        // realized list includes IHasVariationPoint, which the split key below
                        // depends on through variationPoint.shortLabel.
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucFunctionNameDefConditionalHelper.TypeDescriptor);
                        // A lower multiplicity of 1 means at least one variant is expected.
                        // int.MaxValue serves as the open upper bound.
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        // The split key names two comma-separated paths: the variant element
                        // itself and its variation point's short label.
                        propertyDescriptor.IsSplitable = true;
                        propertyDescriptor.Splitkey = "ecucFunctionNameDefVariant, ecucFunctionNameDefVariant.variationPoint.shortLabel";
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
