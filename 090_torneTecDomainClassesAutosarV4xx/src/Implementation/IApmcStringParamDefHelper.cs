/*
 * Lazily builds and caches the type descriptor for IApmcStringParamDef, a string parameter on the
 * definition side. Beyond the usual names, description, interface flag and life-cycle status, its
 * realized list puts the parameter-definition descriptor right after itself, followed by that
 * descriptor's own chain. It also adds one property descriptor, DefaultValue, which is typed by
 * the verbatim-string descriptor and may occur zero times or once. Reading the other helpers'
 * descriptors here builds each of them on first use.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics.CodeAnalysis;
    
    
    public class IApmcStringParamDefHelper
    {
        
        /// <summary>
        /// Cached descriptor, null until the first read of TypeDescriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned first so that the self-reference and any nested read of this getter
                    // see the instance that is being filled.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IApmcStringParamDef));
                    _typeDescriptor.XsdName = "IApmcStringParamDef";
                    _typeDescriptor.QualifiedName = "ApmcStringParamDef";
                    _typeDescriptor.Description = @"This meta-class represents an string parameter on the ""definition"" side of the target-configuration.";
                    _typeDescriptor.IsInterface = new bool?(true);
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Returns the instance under construction, so the descriptor is listed as
                    // realizing itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The direct parent comes next, and after it the same chain that the
                    // parameter-definition helper lists for itself, in the same order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcParameterDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AddNew hands back a property entry that is then filled in place. It is the
                    // only property this descriptor declares.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
                    item.Name = "DefaultValue";
                    // Three spellings of the property name are kept: Name "DefaultValue", schema
                    // tag "DEFAULT-VALUE", and the qualified "ApmcStringParamDef.defaultValue"
                    // with the type's name as prefix.
                    item.XsdName = "DEFAULT-VALUE";
                    item.QualifiedName = "ApmcStringParamDef.defaultValue";
                    item.Description = @"This attribute represents the definition of the default value for the enclosing parameter. The default value applies if the parameter is instantiated on the ""value"" side without assigning a dedicated value to it. [LifeCycleStatus = CANDIDATE!!!]";
                    // The property's type is given by the verbatim-string descriptor, which is
                    // fetched from its helper and built on the first read.
                    item.TypeDescriptors.Add(IVerbatimStringHelper.TypeDescriptor);
                    // Lower bound 0 and upper bound 1: the default value may be absent, and at
                    // most one may be given.
                    item.LowerMultiplicity = new System.Nullable<int>(0);
                    item.UpperMultiplicity = new System.Nullable<int>(1);
                    item.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}
