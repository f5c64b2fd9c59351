/*
 * Builds the metadata descriptor for IFibexElementObjectRef, the reference object that points at a
 * FIBEX element. The descriptor is built on first request and cached. It records names, a
 * description listing the valid target types, and realized interfaces drawn from the reference and
 * AutosarObject helpers. It also records a single property, Dest, whose allowed types are gathered
 * by reading the TypeDescriptor of one helper per target. The first read therefore runs many other
 * helpers' getters, and the order of those additions matches the order of the names in the
 * description. IFibexElementRefConditionalHelper reads this descriptor to type its FibexElementRef
 * property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>
    /// Has no instance state; callers use only the static TypeDescriptor property.
    /// </summary>
    public class IFibexElementObjectRefHelper
    {
        
        /// <summary>
        /// Null until the first read. After that it holds the descriptor returned to every caller,
        /// including other helpers that use it as a property type.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Builds the descriptor on the first read and returns the cached one afterwards. Because
        /// Dest lists many target helpers, the first read here is the most expensive of the helpers
        /// in this document.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Once the field is non-null, the build block is skipped entirely.
                if ((_typeDescriptor == null))
                {
                    // Must be assigned before the Add calls below. The self-reference needs a
                    // non-null field. Any target helper whose own build reads this property must
                    // also get this instance back rather than re-entering the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFibexElementObjectRef));
                    // The XSD name is the interface name with its leading I.
                    _typeDescriptor.XsdName = "IFibexElementObjectRef";
                    // The qualified name is FibexElementRef, not the XSD name without its I, which
                    // would be FibexElementObjectRef. Code that maps between the two names cannot
                    // derive one from the other by dropping a prefix.
                    _typeDescriptor.QualifiedName = "FibexElementRef";
                    // The literals are joined into one string, with each target name preceded by
                    // five spaces. The names appear in the same order as the helper descriptors
                    // added to Dest below, so a target added to or removed from one list should be
                    // changed in the other as well to keep the text in step with the types.
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     BusMirrorChannelMappingCan" +
                        "     BusMirrorChannelMappingFlexray     BusMirrorChannelMappingIp     BusMirrorChannelMappingUserDefined" +
                        "     CanCluster     CanFrame     CanTpConfig     ConsumedProvidedServiceInstanceGroup" +
                        "     ContainerIPdu     CouplingElement     DcmIPdu     DltMessageCollectionSet" +
                        "     DoIpTpConfig     EcuInstance     EthTpConfig     EthernetCluster" +
                        "     EthernetFrame     EthernetWakeupSleepOnDatalineConfigSet     FlexrayArTpConfig" +
                        "     FlexrayCluster     FlexrayFrame     FlexrayTpConfig     Gateway" +
                        "     GeneralPurposeIPdu     GeneralPurposePdu     GenericEthernetFrame     GlobalTimeDomain" +
                        "     ISignal     ISignalGroup     ISignalIPdu     ISignalIPduGroup" +
                        "     Ieee1722TpConfig     Ieee1722TpEthernetFrame     J1939Cluster     J1939DcmIPdu" +
                        "     J1939ProtectedIPdu     J1939TpConfig     LinCluster     LinEventTriggeredFrame" +
                        "     LinSporadicFrame     LinTpConfig     LinUnconditionalFrame     MachineDesign" +
                        "     MultiplexedIPdu     NPdu     NmConfig     NmPdu     PdurIPduGroup" +
                        "     SecureCommunicationPropsSet     SecuredIPdu     ServiceInstanceCollectionSet" +
                        "     SoAdRoutingGroup     SocketConnectionIpduIdentifierSet     SomeipTpConfig" +
                        "     TtcanCluster     UserDefinedCluster     UserDefinedEthernetFrame" +
                        "     UserDefinedIPdu     UserDefinedPdu     XcpPdu";
                    // Set explicitly to true; the nullable type would let it stay unset.
                    _typeDescriptor.IsInterface = new Nullable<bool>(true);
                    // The realized list is this descriptor itself, then IAutosarObjectRef, IRef
                    // and IAutosarObject. None of the Identifiable or Referrable descriptors that
                    // the element helpers list appear here.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IRefHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AddNew returns the single property descriptor of this type, which is then
                    // filled in place. Each Add below reads another helper's TypeDescriptor, so
                    // the first build here runs each of those getters in turn. The resulting list
                    // of allowed types for Dest follows the order of the names in the description
                    // string, from the BusMirror channel mappings through XcpPdu.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Dest is the property that holds the reference target.
                    propertyDescriptor.Name = "Dest";
                    // The XSD name is the upper-case form of the property name.
                    propertyDescriptor.XsdName = "DEST";
                    // Unlike the other properties in this document, Dest is given no
                    // QualifiedName, and its description is just the attribute name. The list of
                    // allowed target types is carried by the type descriptors added next, not by
                    // the text.
                    propertyDescriptor.Description = "Attribute DEST.";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IBusMirrorChannelMappingCanHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IBusMirrorChannelMappingFlexrayHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IBusMirrorChannelMappingIpHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IBusMirrorChannelMappingUserDefinedHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(ICanClusterHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(ICanFrameHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(ICanTpConfigHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IConsumedProvidedServiceInstanceGroupHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IContainerIPduHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(ICouplingElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IDcmIPduHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IDltMessageCollectionSetHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IDoIpTpConfigHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IEcuInstanceHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IEthTpConfigHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IEthernetClusterHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IEthernetFrameHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IEthernetWakeupSleepOnDatalineConfigSetHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IFlexrayArTpConfigHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IFlexrayClusterHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IFlexrayFrameHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IFlexrayTpConfigHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IGatewayHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IGeneralPurposeIPduHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IGeneralPurposePduHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IGenericEthernetFrameHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IGlobalTimeDomainHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IISignalHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IISignalGroupHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IISignalIPduHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IISignalIPduGroupHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IIeee1722TpConfigHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IIeee1722TpEthernetFrameHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IJ1939ClusterHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IJ1939DcmIPduHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IJ1939ProtectedIPduHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IJ1939TpConfigHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(ILinClusterHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(ILinEventTriggeredFrameHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(ILinSporadicFrameHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(ILinTpConfigHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(ILinUnconditionalFrameHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IMachineDesignHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IMultiplexedIPduHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(INPduHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(INmConfigHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(INmPduHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IPdurIPduGroupHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(ISecureCommunicationPropsSetHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(ISecuredIPduHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IServiceInstanceCollectionSetHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(ISoAdRoutingGroupHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(ISocketConnectionIpduIdentifierSetHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(ISomeipTpConfigHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(ITtcanClusterHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IUserDefinedClusterHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IUserDefinedEthernetFrameHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IUserDefinedIPduHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IUserDefinedPduHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IXcpPduHelper.TypeDescriptor);
                    // Multiplicity 1..1: every reference object of this type must name exactly one
                    // target, chosen from any of the listed types.
                    propertyDescriptor.LowerMultiplicity = new Nullable<int>(1);
                    // Together with the lower bound of 1, this makes Dest required and
                    // single-valued.
                    propertyDescriptor.UpperMultiplicity = new Nullable<int>(1);
                    // The property has its own lifecycle status, separate from the one set on the
                    // type above.
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor. Reads made during the build, from this getter or
                // from helpers that call back into it, get the same instance before Dest is
                // filled.
                return _typeDescriptor;
            }
        }
    }
}
