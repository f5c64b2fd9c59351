/*
 * Builds and caches, on first access, the type descriptor for IApmcFloatParamDef. On the first
 * read it creates the descriptor, stores it in the static field, and fills in names, description
 * and candidate status. It then lists itself and ten descriptors from other helpers as realized
 * interfaces, which may build those helpers' descriptors in turn. Last, it declares three optional
 * single-valued properties: DefaultValue, Max and Min, the last two typed by the ILimitValue
 * descriptor. Later reads return the cached instance unchanged.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
#region Type descriptor related class
public  class IApmcFloatParamDefHelper
{
    /// <summary>
    /// Null until first access; every later read returns the same instance.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
        get
        {
            if (_typeDescriptor is null)
            {
                // Assigned before any helper lookup, so a read of TypeDescriptor reached again
                // during construction gets this instance rather than rebuilding it.
                _typeDescriptor = new TypeDescriptor(typeof(IApmcFloatParamDef));
                _typeDescriptor.XsdName = "IApmcFloatParamDef";
                _typeDescriptor.QualifiedName = "ApmcFloatParamDef";
                _typeDescriptor.Description = "This meta-class represents a float parameter on the \"definition\" side of the target-configuration.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "candidate";
                // Self first, then the helper descriptors in the order listed; this is the same
                // chain the enumeration parameter helper builds.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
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
                {
                    IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "DefaultValue";
                    pd.XsdName = "DEFAULT-VALUE";
                    pd.QualifiedName = "ApmcFloatParamDef.defaultValue";
                    pd.Description = "This attribute represents the definition of the default value for the enclosing parameter. The default value applies if the parameter is instantiated on the \"value\" side without assigning a dedicated value to it. [LifeCycleStatus = CANDIDATE!!!]";
                    // DefaultValue adds nothing to pd.TypeDescriptors, unlike Max and Min below.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "candidate";
                }
                {
                    IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "Max";
                    pd.XsdName = "MAX";
                    pd.QualifiedName = "ApmcFloatParamDef.max";
                    pd.Description = "This attribute defines the upper limit of the parameter. This means that the value of the parameter shall never be greater than the defined upper limit. [LifeCycleStatus = CANDIDATE!!!]";
                    // Max and Min share the ILimitValue descriptor; this code only records the
                    // limits and does not compare any value against them.
                    pd.TypeDescriptors.Add(ILimitValueHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "candidate";
                }
                {
                    IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "Min";
                    pd.XsdName = "MIN";
                    pd.QualifiedName = "ApmcFloatParamDef.min";
                    pd.Description = "This attribute defines the lower limit of the parameter. This means that the value of the parameter shall never be less than the defined lower limit. [LifeCycleStatus = CANDIDATE!!!]";
                    pd.TypeDescriptors.Add(ILimitValueHelper.TypeDescriptor);
                    // Both limits are optional, so a float parameter may have one bound, both or
                    // none.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "candidate";
                }
            }
            return _typeDescriptor;
        }
    }
}
#endregion

}
