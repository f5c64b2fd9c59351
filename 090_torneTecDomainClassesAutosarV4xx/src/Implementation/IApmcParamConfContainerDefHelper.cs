/*
 * Supplies the cached metadata descriptor for IApmcParamConfContainerDef, a container definition
 * that can nest further containers and hold parameter and reference definitions. On first read,
 * the getter fills a new descriptor with names, a description, the candidate status and ten
 * realized interface descriptors. It then adds two unbounded, splitable collections: Containers,
 * which accepts choice-container or param-conf-container definitions, and Elements, which accepts
 * thirteen kinds of parameter and reference definitions. Building it reads the TypeDescriptor of
 * every helper named, including IApmcIntegerParamDefHelper; later reads return the stored
 * instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    public class IApmcParamConfContainerDefHelper
    {
        #region Fields

        /// <summary>
        /// Static cache for the descriptor; null until it is first built.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        #endregion

        #region Properties
        // Type descriptor for IApmcParamConfContainerDef

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ReferenceEquals(_typeDescriptor, null))
                {
                    // The field is set before any nested helper call, which matters twice here.
                    // Both the self-entry in the realized list and the self-typed Containers entry
                    // re-enter this getter, and each must receive this object.
                    _typeDescriptor = new TypeDescriptor(typeof(IApmcParamConfContainerDef));
                    _typeDescriptor.XsdName = "IApmcParamConfContainerDef";
                    _typeDescriptor.QualifiedName = "ApmcParamConfContainerDef";
                    _typeDescriptor.Description = "This meta-class represents the definition of container (on the \"definition\" side of the target-configuration) that carries the definition of parameters and references.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcParamConfContainerDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcConfigurationElementDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractDefinitionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcDefinitionElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Containers
                    IPropertyDescriptor containers = _typeDescriptor.PropertyDescriptors.AddNew();
                    containers.Name = "Containers";
                    containers.XsdName = "CONTAINERS";
                    containers.QualifiedName = "ApmcParamConfContainerDef.container";
                    containers.Description = "This aggregation represents the collection of sub-containers of the enclosing container. By using this aggregation arbitrary nested structures of containers can be created. [LifeCycleStatus = CANDIDATE!!!]";
                    containers.TypeDescriptors.Add(IApmcChoiceContainerDefHelper.TypeDescriptor);
                    // Listing this helper's own descriptor as an allowed type lets a container
                    // definition hold containers of its own kind. The call resolves to the partly
                    // built object, not a fresh one. The two allowed types match the ones named in
                    // IApmcParamConfContainerDef_Container's description.
                    containers.TypeDescriptors.Add(IApmcParamConfContainerDefHelper.TypeDescriptor);
                    containers.LowerMultiplicity = 0;
                    // int.MaxValue serves as the unbounded upper limit. With a lower bound of 0,
                    // the collection may be empty or hold any number of sub-containers.
                    containers.UpperMultiplicity = int.MaxValue;
                    // The collection is marked splitable, with the split key naming the shortName
                    // of each container entry. Elements below follows the same pattern with
                    // element.shortName.
                    containers.IsSplitable = true;
                    containers.Splitkey = "container.shortName";
                    containers.LifeCycleStatus = "candidate";
                    // Elements
                    IPropertyDescriptor elements = _typeDescriptor.PropertyDescriptors.AddNew();
                    elements.Name = "Elements";
                    elements.XsdName = "ELEMENTS";
                    elements.QualifiedName = "ApmcParamConfContainerDef.element";
                    elements.Description = "This aggregation represents the collection of elements in the container. [LifeCycleStatus = CANDIDATE!!!]";
                    // Thirteen allowed element types, in the same set and order as the list in
                    // IApmcParamConfContainerDef_Element's description. Adding a type here without
                    // also updating that list puts the two out of step.
                    elements.TypeDescriptors.Add(IApmcBooleanParamDefHelper.TypeDescriptor);
                    elements.TypeDescriptors.Add(IApmcChoiceContainerReferenceDefHelper.TypeDescriptor);
                    elements.TypeDescriptors.Add(IApmcContainerReferenceDefHelper.TypeDescriptor);
                    elements.TypeDescriptors.Add(IApmcEnumerationParamDefHelper.TypeDescriptor);
                    elements.TypeDescriptors.Add(IApmcFloatParamDefHelper.TypeDescriptor);
                    elements.TypeDescriptors.Add(IApmcForeignReferenceDefHelper.TypeDescriptor);
                    elements.TypeDescriptors.Add(IApmcInstanceReferenceDefHelper.TypeDescriptor);
                    elements.TypeDescriptors.Add(IApmcIntegerParamDefHelper.TypeDescriptor);
                    elements.TypeDescriptors.Add(IApmcStringParamDefHelper.TypeDescriptor);
                    elements.TypeDescriptors.Add(IApmcUpstreamDocForeignReferenceDefHelper.TypeDescriptor);
                    elements.TypeDescriptors.Add(IApmcUpstreamDocInstanceReferenceDefHelper.TypeDescriptor);
                    elements.TypeDescriptors.Add(IApmcUriForeignReferenceDefHelper.TypeDescriptor);
                    elements.TypeDescriptors.Add(IApmcUriInstanceReferenceDefHelper.TypeDescriptor);
                    elements.LowerMultiplicity = 0;
                    elements.UpperMultiplicity = int.MaxValue;
                    elements.IsSplitable = true;
                    elements.Splitkey = "element.shortName";
                    elements.LifeCycleStatus = "candidate";
                }
                // Every caller, including the nested call from the Containers property above, ends
                // up sharing this one instance.
                return _typeDescriptor;
            }
        }

        #endregion
    }
}
