/*
 * Creates the descriptor for IEcucFloatParamDef on demand and then caches it. Its realized
 * interfaces follow the same parameter, definition and referrable chain as the enumeration
 * parameter descriptor. It adds three optional single-valued properties, DefaultValue, Max and
 * Min, and each one also carries a latest binding time. The default value is typed by the float
 * value variation point descriptor, while both limits are typed by the limit descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    public class IEcucFloatParamDefHelper
    {
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Storing the instance first lets the self-reference below return it instead
                    // of re-entering construction.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucFloatParamDef));
                    _typeDescriptor.XsdName = "IEcucFloatParamDef";
                    _typeDescriptor.QualifiedName = "EcucFloatParamDef";
                    _typeDescriptor.Description = "Configuration parameter type for Float.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor lists itself first, then the nine shared base descriptors in
                    // the same order the enumeration parameter helper uses.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucParameterDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucCommonAttributesHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDescriptor;
                    propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescriptor.Name = "DefaultValue";
                    propDescriptor.XsdName = "DEFAULT-VALUE";
                    propDescriptor.QualifiedName = "EcucFloatParamDef.defaultValue";
                    propDescriptor.Description = "Default value of the float configuration parameter. atpVariation: [RS_ECUC_00083]";
                    // The default value is described by the float value variation point
                    // descriptor, not by the limit descriptor used for Max and Min.
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFloatValueVariationPointHelper.TypeDescriptor);
                    propDescriptor.LowerMultiplicity = 0;
                    propDescriptor.UpperMultiplicity = 1;
                    // All three properties in this helper set LatestBindingTime to
                    // codeGenerationTime, and no other helper among these files sets a binding
                    // time.
                    propDescriptor.LatestBindingTime = "codeGenerationTime";
                    propDescriptor.LifeCycleStatus = "valid";
                    propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propDescriptor.Name = "Max";
                    propDescriptor.XsdName = "MAX";
                    propDescriptor.QualifiedName = "EcucFloatParamDef.max";
                    propDescriptor.Description = "Max value allowed for the parameter defined. atpVariation: [RS_ECUC_00084]";
                    // Max and Min both read ILimitHelper.TypeDescriptor, so the two bounds share
                    // one element type.
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILimitHelper.TypeDescriptor);
                    propDescriptor.LowerMultiplicity = 0;
                    propDescriptor.UpperMultiplicity = 1;
                    propDescriptor.LatestBindingTime = "codeGenerationTime";
                    propDescriptor.LifeCycleStatus = "valid";
                    propDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Min repeats the settings of Max apart from its names and description. With
                    // bounds of 0 and 1, a definition can leave out either limit, for example
                    // giving only Max.
                    propDescriptor.Name = "Min";
                    propDescriptor.XsdName = "MIN";
                    propDescriptor.QualifiedName = "EcucFloatParamDef.min";
                    propDescriptor.Description = "Min value allowed for the parameter defined. atpVariation: [RS_ECUC_00084]";
                    propDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILimitHelper.TypeDescriptor);
                    propDescriptor.LowerMultiplicity = 0;
                    propDescriptor.UpperMultiplicity = 1;
                    propDescriptor.LatestBindingTime = "codeGenerationTime";
                    propDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    }
}
