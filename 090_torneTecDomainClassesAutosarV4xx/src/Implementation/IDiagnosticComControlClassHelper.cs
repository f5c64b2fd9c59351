/*
 * Builds the descriptor for the IDiagnosticComControlClass interface on first read and caches it;
 * this interface describes settings shared by all communication control service instances. After
 * recording names and description, it lists twelve realized interface descriptors, itself
 * included. It then adds four property descriptors, all optional with no upper limit. Two are
 * lists of references to communication clusters and Ethernet physical channels. The other two are
 * aggregated lists of specific-channel and sub-node-channel entries, whose descriptors come from
 * their own helpers.
 */
using System;
using System.Runtime.ExceptionServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

#pragma warning disable CS0562
#pragma warning disable CS0618
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticComControlClassHelper
    {
        /// <summary>
        /// Caches the single shared descriptor. It is null only until the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The whole build below runs once, on the first read that finds the field null.
                if (_typeDescriptor == null)
                {
                    // Assigning the field before any nested helper read means that re-entry during
                    // construction, such as the self-add below, sees this partial descriptor
                    // rather than recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticComControlClass));
                    _typeDescriptor.XsdName = "IDiagnosticComControlClass";
                    _typeDescriptor.QualifiedName = "DiagnosticComControlClass";
                    _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Communication Control\" diagnostic service.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // This self-read returns the partial descriptor already stored in the field,
                    // so the type lists itself as its first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Unlike the ComControl and ClearReset instance descriptors, which realize
                    // IDiagnosticServiceInstanceHelper next, this class descriptor realizes
                    // IDiagnosticServiceClassHelper. The following entries match theirs in content
                    // and order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


                    //DiagnosticComControlClass.allChannels
                    //Reference
                    IPropertyDescriptor pd_allChannelsRefs= _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name is the code-side property name. XsdName is the upper-case hyphenated
                    // schema element name. QualifiedName ties the property back to the meta-model
                    // role allChannels.
                    pd_allChannelsRefs.Name = "AllChannelsRefs";
                    pd_allChannelsRefs.XsdName = "ALL-CHANNELS-REFS";
                    pd_allChannelsRefs.QualifiedName = "DiagnosticComControlClass.allChannels";
                    pd_allChannelsRefs.Description = "This reference represents the semantics that all available channels shall be affected. It is still necessary to refer to individual CommunicatuionClusters because there could be private CommunicationClusters in the System Extract that are not subject to the service \"communication control\". By referring to the applicable CommunicationClusters it can be made sure that only the affected CommunicationClusters are accessed.";
                    // Elements of this list are communication cluster object references, so the
                    // class points at clusters defined elsewhere instead of containing them.
                    pd_allChannelsRefs.TypeDescriptors.Add(ICommunicationClusterObjectRefHelper.TypeDescriptor);
                    pd_allChannelsRefs.LowerMultiplicity = 0;
                    // Int32.MaxValue serves as the unbounded upper limit. With the lower bound of
                    // 0, the list may be empty or hold any number of references.
                    pd_allChannelsRefs.UpperMultiplicity = Int32.MaxValue;
                    pd_allChannelsRefs.LifeCycleStatus = "valid";

                    //DiagnosticComControlClass.allPhysicalChannels
                    //Reference
                    IPropertyDescriptor pd_allPhysicalChannels= _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name and XsdName here have no Ref suffix, unlike AllChannelsRefs, so the
                    // schema element is ALL-PHYSICAL-CHANNELS exactly as written.
                    pd_allPhysicalChannels.Name = "AllPhysicalChannels";
                    pd_allPhysicalChannels.XsdName = "ALL-PHYSICAL-CHANNELS";
                    pd_allPhysicalChannels.QualifiedName = "DiagnosticComControlClass.allPhysicalChannels";
                    pd_allPhysicalChannels.Description = "This reference represents the semantics that all available channels shall be affected. It is still necessary to refer to individual EthernetPhysicalChannels because there could be private VLANs (and thus private EthernetPhysicalChannels) in the System Extract that are not subject to the service \"communication control\". By referring to the applicable EthernetPhysicalChannels it can be made sure that only the affected EthernetPhysicalChannels are accessed.";
                    // Targets are Ethernet physical channel references. This gives a list that
                    // parallels AllChannelsRefs but works at the physical channel level rather
                    // than the cluster level.
                    pd_allPhysicalChannels.TypeDescriptors.Add(IEthernetPhysicalChannelObjectRefHelper.TypeDescriptor);
                    pd_allPhysicalChannels.LowerMultiplicity = 0;
                    pd_allPhysicalChannels.UpperMultiplicity = Int32.MaxValue;
                    pd_allPhysicalChannels.LifeCycleStatus = "valid";

                    //DiagnosticComControlClass.specificChannel
                    //Aggregation
                    IPropertyDescriptor pd_specificChannels= _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_specificChannels.Name = "SpecificChannels";
                    pd_specificChannels.XsdName = "SPECIFIC-CHANNELS";
                    pd_specificChannels.QualifiedName = "DiagnosticComControlClass.specificChannel";
                    pd_specificChannels.Description = "This represents the ability to add additional attributes to the case that only specific channels are supposed to be considered,";
                    // Unlike the two reference lists, this aggregation's type is the
                    // specific-channel descriptor itself. Reading it here builds
                    // IDiagnosticComControlSpecificChannelHelper's descriptor if that has not
                    // happened yet.
                    pd_specificChannels.TypeDescriptors.Add(IDiagnosticComControlSpecificChannelHelper.TypeDescriptor);
                    pd_specificChannels.LowerMultiplicity = 0;
                    pd_specificChannels.UpperMultiplicity = Int32.MaxValue;
                    pd_specificChannels.LifeCycleStatus = "valid";

                    //DiagnosticComControlClass.subNodeChannel
                    //Aggregation
                    IPropertyDescriptor pd_subNodeChannels= _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_subNodeChannels.Name = "SubNodeChannels";
                    pd_subNodeChannels.XsdName = "SUB-NODE-CHANNELS";
                    pd_subNodeChannels.QualifiedName = "DiagnosticComControlClass.subNodeChannel";
                    pd_subNodeChannels.Description = "This attribute represents the ability to add further attributes to the definition of a specific sub-node channel that is subject to the diagnostic service \"communication control\".";
                    // This follows the same pattern as SpecificChannels: the sub-node channel
                    // helper's descriptor is built at this point on first use if needed.
                    pd_subNodeChannels.TypeDescriptors.Add(IDiagnosticComControlSubNodeChannelHelper.TypeDescriptor);
                    pd_subNodeChannels.LowerMultiplicity = 0;
                    pd_subNodeChannels.UpperMultiplicity = Int32.MaxValue;
                    pd_subNodeChannels.LifeCycleStatus = "valid";

                }
                // Returns the cached descriptor. On later calls nothing above runs.
                return _typeDescriptor;
            }
        }
    }
}
