/*
 * Builds and caches, on first access, the type descriptor for IApmcEnumerationParamDef, an
 * interface descriptor that realizes itself plus ten descriptors pulled from other helpers,
 * IApmcDefinitionElementHelper among them. Reading those helpers builds any of them not yet built,
 * so the first access here can construct a large part of the descriptor graph. Two properties are
 * declared. DefaultValue is optional and typed by the IIdentifier descriptor. Literals is an
 * unbounded, splittable collection whose elements are described by
 * IApmcEnumerationLiteralDefHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
#region Type descriptor related class
public  class IApmcEnumerationParamDefHelper
{
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
        get
        {
            if (_typeDescriptor is null)
            {
                // Stored in the static field before the lookups below, so re-entrant reads of
                // TypeDescriptor during construction see this instance.
                _typeDescriptor = new TypeDescriptor(typeof(IApmcEnumerationParamDef));
                _typeDescriptor.XsdName = "IApmcEnumerationParamDef";
                _typeDescriptor.QualifiedName = "ApmcEnumerationParamDef";
                _typeDescriptor.Description = "This meta-class represents an enumeration parameter on the \"definition\" side of the target-configuration.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "candidate";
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
                    // AddNew creates the property descriptor and attaches it to this type; the
                    // braces only scope pd.
                    IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "DefaultValue";
                    pd.XsdName = "DEFAULT-VALUE";
                    pd.QualifiedName = "ApmcEnumerationParamDef.defaultValue";
                    pd.Description = "This attribute represents the definition of the default value for the enclosing parameter. The default value applies if the parameter is instantiated on the \"value\" side without assigning a dedicated value to it. [LifeCycleStatus = CANDIDATE!!!]";
                    // The default value is described by the IIdentifier descriptor, while the
                    // literals below use the IApmcEnumerationLiteralDef descriptor.
                    pd.TypeDescriptors.Add(IIdentifierHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "candidate";
                }
                {
                    IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "Literals";
                    pd.XsdName = "LITERALS";
                    pd.QualifiedName = "ApmcEnumerationParamDef.literal";
                    pd.Description = "This aggregation represents the collection of enumerators that are part of the enumeration. [LifeCycleStatus = CANDIDATE!!!]";
                    pd.TypeDescriptors.Add(IApmcEnumerationLiteralDefHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    // Int32.MaxValue serves as the upper bound for a collection of any size; with
                    // lower 0, an enumeration may also have no literals at all.
                    pd.UpperMultiplicity = Int32.MaxValue;
                    // The collection is flagged as splittable, keyed by the path string
                    // literal.shortName.
                    pd.IsSplitable = true;
                    pd.Splitkey = "literal.shortName";
                    pd.LifeCycleStatus = "candidate";
                }
            }
            return _typeDescriptor;
        }
    }
}
#endregion

}
