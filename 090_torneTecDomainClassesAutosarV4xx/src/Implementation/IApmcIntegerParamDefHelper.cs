/*
 * Lazily builds and caches the metadata descriptor for the IApmcIntegerParamDef interface. It sets
 * names, a description, the candidate life-cycle status, the eleven interface descriptors it
 * realizes, and three optional properties: DefaultValue, Max and Min. The first read of
 * TypeDescriptor fills the static field and pulls in the descriptors of every realized interface
 * and of ILimitValueHelper; later reads return that same instance unchanged.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    public class IApmcIntegerParamDefHelper
    {
        #region Fields

        /// <summary>
        /// Shared by all callers; it stays null until the getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        #endregion

        #region Properties
        // Type descriptor for IApmcIntegerParamDef

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ReferenceEquals(_typeDescriptor, null))
                {
                    // The new object is stored before the list below is filled, which lets the
                    // self-entry at the top of RealizedInterfaceDescriptors resolve: the nested
                    // call to this getter sees a non-null field and returns this object.
                    _typeDescriptor = new TypeDescriptor(typeof(IApmcIntegerParamDef));
                    _typeDescriptor.XsdName = "IApmcIntegerParamDef";
                    _typeDescriptor.QualifiedName = "ApmcIntegerParamDef";
                    _typeDescriptor.Description = "This meta-class represents an integer parameter on the \"definition\" side of the target-configuration.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // The order runs from this descriptor itself through the parameter,
                    // container-element and configuration-element definitions to the shared
                    // identifiable and referrable bases, ending at IAutosarObjectHelper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIntegerParamDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcParameterDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // DefaultValue
                    IPropertyDescriptor defaultValue = _typeDescriptor.PropertyDescriptors.AddNew();
                    defaultValue.Name = "DefaultValue";
                    defaultValue.XsdName = "DEFAULT-VALUE";
                    defaultValue.QualifiedName = "ApmcIntegerParamDef.defaultValue";
                    defaultValue.Description = "This attribute represents the definition of the default value for the enclosing parameter. The default value applies if the parameter is instantiated on the \"value\" side without assigning a dedicated value to it. [LifeCycleStatus = CANDIDATE!!!]";
                    // No type descriptor is added for DefaultValue here, unlike Max and Min. Its
                    // 0..1 multiplicity makes it optional.
                    defaultValue.LowerMultiplicity = 0;
                    defaultValue.UpperMultiplicity = 1;
                    defaultValue.LifeCycleStatus = "candidate";
                    // Max
                    IPropertyDescriptor max = _typeDescriptor.PropertyDescriptors.AddNew();
                    max.Name = "Max";
                    max.XsdName = "MAX";
                    max.QualifiedName = "ApmcIntegerParamDef.max";
                    max.Description = "This attribute defines the upper limit of the parameter. This means that the value of the parameter shall never be greater than the defined upper limit. [LifeCycleStatus = CANDIDATE!!!]";
                    // Max and Min both take ILimitValueHelper's descriptor as their type, so both
                    // limits share one value type. Each is optional and holds at most one value.
                    max.TypeDescriptors.Add(ILimitValueHelper.TypeDescriptor);
                    max.LowerMultiplicity = 0;
                    max.UpperMultiplicity = 1;
                    max.LifeCycleStatus = "candidate";
                    // Min
                    IPropertyDescriptor min = _typeDescriptor.PropertyDescriptors.AddNew();
                    min.Name = "Min";
                    min.XsdName = "MIN";
                    min.QualifiedName = "ApmcIntegerParamDef.min";
                    min.Description = "This attribute defines the lower limit of the parameter. This means that the value of the parameter shall never be less than the defined lower limit. [LifeCycleStatus = CANDIDATE!!!]";
                    min.TypeDescriptors.Add(ILimitValueHelper.TypeDescriptor);
                    min.LowerMultiplicity = 0;
                    min.UpperMultiplicity = 1;
                    min.LifeCycleStatus = "candidate";
                }
                // Whether just built or taken from the cache, every caller receives this same
                // instance.
                return _typeDescriptor;
            }
        }

        #endregion
    }
}
