/*
 * Builds one type descriptor for the linker-symbol definition content interface on first read and
 * caches it in a static field for later reads. The descriptor records its schema names, marks
 * itself as an interface and lists the descriptors it realizes. Each of those is taken from the
 * matching helper's own lazily built TypeDescriptor. No property descriptors are declared here.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    
    /// <summary>
    /// There are no comments for
    /// torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucLinkerSymbolDefContentHelper in the
    /// schema.
    /// </summary>
    public class IEcucLinkerSymbolDefContentHelper
    {
        
        /// <summary>
        /// Stays null until the first TypeDescriptor read; every later read returns this one
        /// instance.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucLinkerSymbolDefContent));
                    _typeDescriptor.XsdName = "IEcucLinkerSymbolDefContent";
                    _typeDescriptor.QualifiedName = "EcucLinkerSymbolDefContent";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Adds this same descriptor to its own realized list. The field is already set
                    // at this point, so the getter returns the instance under construction instead
                    // of recursing into another build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucLinkerSymbolDefConditionalHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractStringParamDefContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}

#pragma warning restore 1591
