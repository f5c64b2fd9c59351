/*
 * Builds once and caches the descriptor for IApmcParamConfContainerDef_Element, an interface whose
 * description lists the thirteen definition types accepted in a container's Elements collection.
 * Only naming, the description, the valid status and the realized interfaces are set; no
 * properties are added.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    public class IApmcParamConfContainerDef_ElementHelper
    {
        #region Fields

        /// <summary>
        /// Static cache; null until TypeDescriptor first runs, then kept from that point on.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        #endregion

        #region Properties
        // Type descriptor for IApmcParamConfContainerDef_Element

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ReferenceEquals(_typeDescriptor, null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IApmcParamConfContainerDef_Element));
                    _typeDescriptor.XsdName = "IApmcParamConfContainerDef_Element";
                    // QualifiedName repeats XsdName, including the leading I, as in the _Container
                    // helper.
                    _typeDescriptor.QualifiedName = "IApmcParamConfContainerDef_Element";
                    // The thirteen names here match, in the same order, the types that
                    // IApmcParamConfContainerDefHelper allows in Elements.
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     ApmcBooleanParamDef     ApmcChoiceContainerReferenceDef     ApmcContainerReferenceDef     ApmcEnumerationParamDef     ApmcFloatParamDef     ApmcForeignReferenceDef     ApmcInstanceReferenceDef     ApmcIntegerParamDef     ApmcStringParamDef     ApmcUpstreamDocForeignReferenceDef     ApmcUpstreamDocInstanceReferenceDef     ApmcUriForeignReferenceDef     ApmcUriInstanceReferenceDef";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Ten realized descriptors are added. This one comes first and resolves to the
                    // partly built object through the field already assigned; the
                    // container-element definition chain and the shared identifiable and
                    // referrable bases follow.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcParamConfContainerDef_ElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                // Later calls skip the null branch and return this cached descriptor.
                return _typeDescriptor;
            }
        }

        #endregion
    }
}
