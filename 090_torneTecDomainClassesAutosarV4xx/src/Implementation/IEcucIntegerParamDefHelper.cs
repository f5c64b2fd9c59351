/*
 * Builds and caches the type descriptor for IEcucIntegerParamDef, the definition of an integer
 * configuration parameter. Its realized list has ten entries, itself first and IAutosarObject
 * last. It declares three optional single-valued properties: DefaultValue, Max and Min. All three
 * use the IUnlimitedIntegerValueVariationPoint descriptor as their element type and carry a latest
 * binding time of codeGenerationTime. The first read also builds each referenced helper descriptor
 * that is not yet built.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucIntegerParamDefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read enters this block. Setting the field first makes the nested
                // self-read below return this same instance.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucIntegerParamDef));
                    _typeDescriptor.XsdName = "IEcucIntegerParamDef";
                    _typeDescriptor.QualifiedName = "EcucIntegerParamDef";
                    _typeDescriptor.Description = "Configuration parameter type for Integer.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The getter is re-entered and returns the stored object, so the descriptor
                    // lists itself first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // No abstract string parameter descriptor appears here, unlike the
                    // function-name definition, so the chain starts directly at IEcucParameterDef.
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
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // DefaultValue, Max and Min share one shape: only the names and the
                        // description differ between the three blocks.
                        propertyDescriptor.Name = "DefaultValue";
                        propertyDescriptor.XsdName = "DEFAULT-VALUE";
                        propertyDescriptor.QualifiedName = "EcucIntegerParamDef.defaultValue";
                        propertyDescriptor.Description = "Default value of the integer configuration parameter. atpVariation: [RS_ECUC_00083]";
                        // The element type is the unlimited-integer variation point descriptor,
                        // the same one used by Max and Min.
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUnlimitedIntegerValueVariationPointHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        // LatestBindingTime is stored as a string. These three properties are the
                        // only ones in these helpers that set it.
                        propertyDescriptor.LatestBindingTime = "codeGenerationTime";
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }

                    {
                        // Max and Min are both optional (0 to 1), so a definition may give a bound
                        // on one side, on both sides or on neither.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Max";
                        propertyDescriptor.XsdName = "MAX";
                        propertyDescriptor.QualifiedName = "EcucIntegerParamDef.max";
                        propertyDescriptor.Description = "Max value allowed for the parameter defined. atpVariation: [RS_ECUC_00084]";
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUnlimitedIntegerValueVariationPointHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LatestBindingTime = "codeGenerationTime";
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }

                    {
                        // Added last, after Max, with the same element type, multiplicity and
                        // binding time.
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Min";
                        propertyDescriptor.XsdName = "MIN";
                        propertyDescriptor.QualifiedName = "EcucIntegerParamDef.min";
                        propertyDescriptor.Description = "Min value allowed for the parameter defined. atpVariation: [RS_ECUC_00084]";
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUnlimitedIntegerValueVariationPointHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LatestBindingTime = "codeGenerationTime";
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
