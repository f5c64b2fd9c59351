/*
 * Lazily builds and caches the descriptor for ISmInteractsWithNmMapping. The type is in draft
 * status, realizes thirteen interface descriptors including its own, and declares two optional
 * references, ActionItemRef and NmNetworkHandleRef. Each reference may appear at most once and is
 * also draft. The field is assigned before the realized interfaces are added, so the
 * self-reference returns the cached instance, while each other helper's getter builds its own
 * descriptor on first use. Unlike the text helpers, both properties use upper-case hyphenated
 * XsdNames and lower-camel QualifiedNames.
 */
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISmInteractsWithNmMappingHelper
    {
        static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ISmInteractsWithNmMappingHelper._typeDescriptor == null)
                {
                    // The type has LifeCycleStatus draft, and both properties below carry the same
                    // status.
                    ISmInteractsWithNmMappingHelper._typeDescriptor = new TypeDescriptor(typeof(ISmInteractsWithNmMapping))
                    {
                        XsdName = "ISmInteractsWithNmMapping",
                        QualifiedName = "SmInteractsWithNmMapping",
                        Description = @"This mapping represents an interaction from state management to network management.",
                        IsInterface = true,
                        LifeCycleStatus = "draft",
                    };
                    // This is the first of thirteen realized-interface entries. The cached field
                    // makes this call return the same instance, so the descriptor lists itself.
                    ISmInteractsWithNmMappingHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ISmInteractsWithNmMappingHelper.TypeDescriptor);
                    // The remaining twelve entries run from the functional-cluster mapping down to
                    // IHasVariationPoint. Each one is fetched through its helper's getter, which
                    // may build it at this moment.
                    ISmInteractsWithNmMappingHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
                    ISmInteractsWithNmMappingHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    ISmInteractsWithNmMappingHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    ISmInteractsWithNmMappingHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    ISmInteractsWithNmMappingHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    ISmInteractsWithNmMappingHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    ISmInteractsWithNmMappingHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    ISmInteractsWithNmMappingHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ISmInteractsWithNmMappingHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    ISmInteractsWithNmMappingHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ISmInteractsWithNmMappingHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    ISmInteractsWithNmMappingHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    {
                        // This reference property is limited to 0..1 and has exactly one allowed
                        // type, the IStateManagementNmActionItemObjectRefHelper descriptor. A
                        // mapping therefore holds either no action item or one.
                        IPropertyDescriptor nP = ISmInteractsWithNmMappingHelper._typeDescriptor.PropertyDescriptors.AddNew();
                        nP.Name = "ActionItemRef";
                        nP.XsdName = "ACTION-ITEM-REF";
                        nP.QualifiedName = "SmInteractsWithNmMapping.actionItem";
                        nP.Description = @"This reference identifies the action item with which the state management wants to interact with network management. [LifeCycleStatus = DRAFT!!!]";
                        nP.TypeDescriptors.Add(IStateManagementNmActionItemObjectRefHelper.TypeDescriptor);
                        nP.LowerMultiplicity = 0;
                        nP.UpperMultiplicity = 1;
                        nP.LifeCycleStatus = "draft";
                    }
                    {
                        // Built the same way as ActionItemRef: one allowed object-ref type, a
                        // multiplicity of 0..1 and status draft. The QualifiedName drops the Ref
                        // suffix that Name and XsdName carry.
                        IPropertyDescriptor nP = ISmInteractsWithNmMappingHelper._typeDescriptor.PropertyDescriptors.AddNew();
                        nP.Name = "NmNetworkHandleRef";
                        nP.XsdName = "NM-NETWORK-HANDLE-REF";
                        nP.QualifiedName = "SmInteractsWithNmMapping.nmNetworkHandle";
                        nP.Description = @"This reference identifies the network management handle that is affected by the interaction with the state management. [LifeCycleStatus = DRAFT!!!]";
                        nP.TypeDescriptors.Add(INmNetworkHandleObjectRefHelper.TypeDescriptor);
                        nP.LowerMultiplicity = 0;
                        nP.UpperMultiplicity = 1;
                        nP.LifeCycleStatus = "draft";
                    }
                }
                // Every read after the first returns this cached descriptor without rebuilding it.
                return ISmInteractsWithNmMappingHelper._typeDescriptor;
            }
        }

    }
}
