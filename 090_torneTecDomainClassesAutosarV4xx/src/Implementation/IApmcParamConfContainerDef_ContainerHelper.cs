/*
 * Lazily creates and caches the descriptor for IApmcParamConfContainerDef_Container, an interface
 * whose description names the two container definition types allowed in a container's Containers
 * collection. It has no property descriptors of its own, only names, a description, the valid
 * life-cycle status and ten realized interface descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    public class IApmcParamConfContainerDef_ContainerHelper
    {
        #region Fields

        /// <summary>
        /// Holds the single descriptor once built; null before the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        #endregion

        #region Properties
        // Type descriptor for IApmcParamConfContainerDef_Container

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ReferenceEquals(_typeDescriptor, null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IApmcParamConfContainerDef_Container));
                    _typeDescriptor.XsdName = "IApmcParamConfContainerDef_Container";
                    _typeDescriptor.QualifiedName = "IApmcParamConfContainerDef_Container";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ApmcChoiceContainerDef     ApmcParamConfContainerDef";
                    _typeDescriptor.IsInterface = true;
                    // The status is valid, whereas the meta-class descriptors in the other helpers
                    // use candidate.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry resolves to this object because the field was assigned above.
                    // The rest of the list follows the container-definition chain down to
                    // IAutosarObjectHelper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcParamConfContainerDef_ContainerHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }

        #endregion
    }
}
