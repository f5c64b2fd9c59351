/*
 * Lazily builds and caches the type descriptor for the choice-collection element interface, whose
 * description names two container definition kinds. It sets the schema names, marks the type as an
 * interface and lists nine realized descriptors. The list starts with the descriptor itself, then
 * runs down the container definition chain to the base object interface. No property descriptors
 * are declared here.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    
    
    /// <summary>
    /// There are no comments for
    /// torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucModuleDef_ContainerHelper in the schema.
    /// </summary>
    public class IEcucModuleDef_ContainerHelper
    {
        
        /// <summary>
        /// Holds the single descriptor once it is built; null means the getter has not run yet.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned before the realized list is filled, so the self-entry, and any
                    // helper that reaches back here during its own build, reuse this instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucModuleDef_Container));
                    _typeDescriptor.XsdName = "IEcucModuleDef_Container";
                    _typeDescriptor.QualifiedName = "IEcucModuleDef_Container";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     EcucChoiceContainerDef     EcucParamConfContainerDef";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucContainerDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}

#pragma warning restore 1591
