/*
 * Lazily builds and caches the descriptor for the ITpConfig interface. It lists ten realized
 * interfaces, starting with itself and then the fibex, packageable, collectable, identifiable and
 * referrable chains. It defines one optional CommunicationClusterRef property, whose type comes
 * from the communication-cluster reference helper. Every helper read during the build creates its
 * own cached descriptor on first access.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITpConfigHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ITpConfig));
                    _typeDescriptor.XsdName = "ITpConfig";
                    // As with the other TP descriptors, the qualified name is the XSD name without
                    // its leading I.
                    _typeDescriptor.QualifiedName = "TpConfig";
                    _typeDescriptor.Description = "Contains all configuration elements for AUTOSAR TP.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The self-entry comes first, followed by the other realized interfaces in the
                    // order they are listed here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The property's name ends in Ref, while its qualified name,
                    // TpConfig.communicationCluster, uses the member name without that suffix.
                    propertyDescriptor.Name = "CommunicationClusterRef";
                    propertyDescriptor.XsdName = "COMMUNICATION-CLUSTER-REF";
                    propertyDescriptor.QualifiedName = "TpConfig.communicationCluster";
                    propertyDescriptor.Description = "A TpConfig is existing always in the context of exactly one CommunicationCluster.";
                    // The property holds a reference object described by
                    // ICommunicationClusterObjectRefHelper, not a direct cluster descriptor.
                    propertyDescriptor.TypeDescriptors.Add(ICommunicationClusterObjectRefHelper.TypeDescriptor);
                    // The descriptor allows 0 or 1 values, so the exactly-one wording in the
                    // description is not enforced by these bounds.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
