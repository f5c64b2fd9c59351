/*
 * Builds, on first request, a single shared metadata descriptor for the INmCluster interface and
 * hands back that same object on every later request. The descriptor records the interface's XML
 * and model names and its description. It also records the chain of interfaces it realizes and ten
 * property descriptors, each with names, multiplicity and lifecycle status. Building it also calls
 * the TypeDescriptor getters of other helper classes, so reading this property can trigger their
 * lazy construction in turn. There are no instance members; all state lives in one static field.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Provides factory operations for objects of type <see cref="INmCluster"/>.
    /// </summary>
    public class INmClusterHelper
    {
        /// <summary>
        /// Cache for the descriptor; it is null until TypeDescriptor is first read and is never
        /// reset by the code shown, so all callers share one instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> for <see cref="INmCluster"/>.
        /// </summary>
        /// <value>An <see cref="ITypeDescriptor"/> object for the <see cref="INmCluster"/> type.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read builds the descriptor; every later read skips straight to
                // the return and gets the already populated object.
                if (_typeDescriptor == null)
                {
                    // The field must be assigned before anything else is filled in, because the
                    // realized-interface list below reads this same property again; with the field
                    // still null that nested read would start another build and recurse without
                    // end.
                    _typeDescriptor = new TypeDescriptor(typeof(INmCluster));
                    // XsdName keeps the interface-style name ("INmCluster"), while QualifiedName
                    // holds the model name without the leading "I" ("NmCluster").
                    _typeDescriptor.XsdName = @"INmCluster";
                    _typeDescriptor.QualifiedName = @"NmCluster";
                    _typeDescriptor.Description = @"Set of NM nodes coordinated with use of the NM algorithm.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // This self-reference makes the descriptor list itself among its realized
                    // interfaces; the nested getter call sees the non-null field and returns the
                    // object that is still being built.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmClusterHelper.TypeDescriptor);
                    // Each helper getter called here builds its own descriptor on first use; if
                    // any of them reads INmClusterHelper.TypeDescriptor back, it receives this
                    // partially populated instance, not a finished one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // PropertyDescriptors.AddNew creates a property descriptor already attached to
                    // this type; each block that follows fills in one property's C# name, XML
                    // element name, model path, description, multiplicity and status.
                    IPropertyDescriptor typeDescriptorCommunicationClusterObjRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorCommunicationClusterObjRef.Name = @"CommunicationClusterRef";
                    typeDescriptorCommunicationClusterObjRef.XsdName = @"COMMUNICATION-CLUSTER-REF";
                    typeDescriptorCommunicationClusterObjRef.QualifiedName = @"NmCluster.communicationCluster";
                    typeDescriptorCommunicationClusterObjRef.Description = @"Association to a CommunicationCluster in the topology description.";
                    // The property is typed by an object-reference descriptor rather than by a
                    // cluster descriptor, so the value stored is a reference to a
                    // CommunicationCluster, not the cluster itself.
                    typeDescriptorCommunicationClusterObjRef.TypeDescriptors.Add(ICommunicationClusterObjectRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 describe an optional, single-valued property; the same
                    // pair is used by every scalar property in this descriptor.
                    typeDescriptorCommunicationClusterObjRef.LowerMultiplicity = 0;
                    typeDescriptorCommunicationClusterObjRef.UpperMultiplicity = 1;
                    typeDescriptorCommunicationClusterObjRef.LifeCycleStatus = @"valid";
                    IPropertyDescriptor typeDescriptorNmChannelId = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Scalar properties such as this one add nothing to TypeDescriptors; only the
                    // reference property and the NmNodes collection register element types.
                    typeDescriptorNmChannelId.Name = @"NmChannelId";
                    typeDescriptorNmChannelId.XsdName = @"NM-CHANNEL-ID";
                    typeDescriptorNmChannelId.QualifiedName = @"NmCluster.nmChannelId";
                    typeDescriptorNmChannelId.Description = @"This attribute has the status ""removed"" and shall not be used any longer. Old description: Channel identification number of the corresponding channel. Must be unique over all NmClusters. [LifeCycleStatus = REMOVED!!!]";
                    typeDescriptorNmChannelId.LowerMultiplicity = 0;
                    typeDescriptorNmChannelId.UpperMultiplicity = 1;
                    // The property is still registered, but with status "removed" instead of
                    // "valid", so it stays in the metadata alongside the active properties.
                    typeDescriptorNmChannelId.LifeCycleStatus = @"removed";
                    IPropertyDescriptor typeDescriptorNmChannelSleepMaster = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorNmChannelSleepMaster.Name = @"NmChannelSleepMaster";
                    typeDescriptorNmChannelSleepMaster.XsdName = @"NM-CHANNEL-SLEEP-MASTER";
                    typeDescriptorNmChannelSleepMaster.QualifiedName = @"NmCluster.nmChannelSleepMaster";
                    typeDescriptorNmChannelSleepMaster.Description = @"This parameter shall be set to indicate if the sleep of this network can be absolutely decided by the local node only and that no other nodes can oppose that decision.";
                    typeDescriptorNmChannelSleepMaster.LowerMultiplicity = 0;
                    typeDescriptorNmChannelSleepMaster.UpperMultiplicity = 1;
                    typeDescriptorNmChannelSleepMaster.LifeCycleStatus = @"valid";
                    IPropertyDescriptor typeDescriptorNmLightTimeout = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorNmLightTimeout.Name = @"NmLightTimeout";
                    typeDescriptorNmLightTimeout.XsdName = @"NM-LIGHT-TIMEOUT";
                    typeDescriptorNmLightTimeout.QualifiedName = @"NmCluster.nmLightTimeout";
                    typeDescriptorNmLightTimeout.Description = @"Defines the timeout (in seconds) after COMM_FULL_COMMUNICATION sub-state COMM_FULL_COM_READY_SLEEP is left.";
                    typeDescriptorNmLightTimeout.LowerMultiplicity = 0;
                    typeDescriptorNmLightTimeout.UpperMultiplicity = 1;
                    typeDescriptorNmLightTimeout.LifeCycleStatus = @"valid";
                    IPropertyDescriptor typeDescriptorNmNodes = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorNmNodes.Name = @"NmNodes";
                    typeDescriptorNmNodes.XsdName = @"NM-NODES";
                    typeDescriptorNmNodes.QualifiedName = @"NmCluster.nmNode";
                    typeDescriptorNmNodes.Description = @"Collection of NmNodes of the NmCluster. atpVariation: Derived, because NmNode can be variable.";
                    // Four concrete node types are registered as allowed element types for
                    // NmNodes; adding or removing a node kind means changing this list.
                    typeDescriptorNmNodes.TypeDescriptors.Add(ICanNmNodeHelper.TypeDescriptor);
                    typeDescriptorNmNodes.TypeDescriptors.Add(IFlexrayNmNodeHelper.TypeDescriptor);
                    typeDescriptorNmNodes.TypeDescriptors.Add(IJ1939NmNodeHelper.TypeDescriptor);
                    typeDescriptorNmNodes.TypeDescriptors.Add(IUdpNmNodeHelper.TypeDescriptor);
                    typeDescriptorNmNodes.LowerMultiplicity = 0;
                    // An upper multiplicity of int.MaxValue stands for an unbounded collection, in
                    // contrast to the 0..1 properties around it.
                    typeDescriptorNmNodes.UpperMultiplicity = int.MaxValue;
                    // NmNodes is marked splitable, and its split key combines each node's
                    // shortName with its variation point's shortLabel.
                    typeDescriptorNmNodes.IsSplitable = true;
                    typeDescriptorNmNodes.Splitkey = @"nmNode.shortName, nmNode.variationPoint.shortLabel";
                    // The latest binding time is recorded as the string "postBuild"; it is stored
                    // as given and not checked here.
                    typeDescriptorNmNodes.LatestBindingTime = @"postBuild";
                    typeDescriptorNmNodes.LifeCycleStatus = @"valid";
                    IPropertyDescriptor typeDescriptorNmNodeDetectionEnabled = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorNmNodeDetectionEnabled.Name = @"NmNodeDetectionEnabled";
                    typeDescriptorNmNodeDetectionEnabled.XsdName = @"NM-NODE-DETECTION-ENABLED";
                    typeDescriptorNmNodeDetectionEnabled.QualifiedName = @"NmCluster.nmNodeDetectionEnabled";
                    // The dependency on NmNodeIdEnabled exists only in this description text;
                    // nothing in the getter links the two property descriptors.
                    typeDescriptorNmNodeDetectionEnabled.Description = @"Enables the Request Repeat Message Request support. Only valid if nmNodeIdEnabled is set to true.";
                    typeDescriptorNmNodeDetectionEnabled.LowerMultiplicity = 0;
                    typeDescriptorNmNodeDetectionEnabled.UpperMultiplicity = 1;
                    typeDescriptorNmNodeDetectionEnabled.LifeCycleStatus = @"valid";
                    IPropertyDescriptor typeDescriptorNmNodeIdEnabled = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorNmNodeIdEnabled.Name = @"NmNodeIdEnabled";
                    typeDescriptorNmNodeIdEnabled.XsdName = @"NM-NODE-ID-ENABLED";
                    typeDescriptorNmNodeIdEnabled.QualifiedName = @"NmCluster.nmNodeIdEnabled";
                    typeDescriptorNmNodeIdEnabled.Description = @"Enables the source node identifier.";
                    typeDescriptorNmNodeIdEnabled.LowerMultiplicity = 0;
                    typeDescriptorNmNodeIdEnabled.UpperMultiplicity = 1;
                    typeDescriptorNmNodeIdEnabled.LifeCycleStatus = @"valid";
                    IPropertyDescriptor typeDescriptorNmPncParticipation = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorNmPncParticipation.Name = @"NmPncParticipation";
                    typeDescriptorNmPncParticipation.XsdName = @"NM-PNC-PARTICIPATION";
                    typeDescriptorNmPncParticipation.QualifiedName = @"NmCluster.nmPncParticipation";
                    typeDescriptorNmPncParticipation.Description = @"Defines whether this NmCluster contributes to the partial network mechanism.";
                    typeDescriptorNmPncParticipation.LowerMultiplicity = 0;
                    typeDescriptorNmPncParticipation.UpperMultiplicity = 1;
                    typeDescriptorNmPncParticipation.LifeCycleStatus = @"valid";
                    IPropertyDescriptor typeDescriptorNmRepeatMsgIndEnabled = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorNmRepeatMsgIndEnabled.Name = @"NmRepeatMsgIndEnabled";
                    typeDescriptorNmRepeatMsgIndEnabled.XsdName = @"NM-REPEAT-MSG-IND-ENABLED";
                    typeDescriptorNmRepeatMsgIndEnabled.QualifiedName = @"NmCluster.nmRepeatMsgIndEnabled";
                    typeDescriptorNmRepeatMsgIndEnabled.Description = @"Switch for enabling the Repeat Message Bit Indication.";
                    typeDescriptorNmRepeatMsgIndEnabled.LowerMultiplicity = 0;
                    typeDescriptorNmRepeatMsgIndEnabled.UpperMultiplicity = 1;
                    typeDescriptorNmRepeatMsgIndEnabled.LifeCycleStatus = @"valid";
                    IPropertyDescriptor typeDescriptorNmSynchronizingNetwork = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorNmSynchronizingNetwork.Name = @"NmSynchronizingNetwork";
                    typeDescriptorNmSynchronizingNetwork.XsdName = @"NM-SYNCHRONIZING-NETWORK";
                    typeDescriptorNmSynchronizingNetwork.QualifiedName = @"NmCluster.nmSynchronizingNetwork";
                    typeDescriptorNmSynchronizingNetwork.Description = @"If this parameter is true, then this network is a synchronizing network for the NM coordination cluster which it belongs to. The network is expected to call Nm_SynchronizationPoint() at regular intervals.";
                    typeDescriptorNmSynchronizingNetwork.LowerMultiplicity = 0;
                    typeDescriptorNmSynchronizingNetwork.UpperMultiplicity = 1;
                    typeDescriptorNmSynchronizingNetwork.LifeCycleStatus = @"valid";
                    IPropertyDescriptor typeDescriptorPncClusterVectorLength = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorPncClusterVectorLength.Name = @"PncClusterVectorLength";
                    typeDescriptorPncClusterVectorLength.XsdName = @"PNC-CLUSTER-VECTOR-LENGTH";
                    typeDescriptorPncClusterVectorLength.QualifiedName = @"NmCluster.pncClusterVectorLength";
                    // The fallback to System.pncVectorLength and the rule about length are
                    // recorded only as description text; no bound is set beyond the 0..1
                    // multiplicity.
                    typeDescriptorPncClusterVectorLength.Description = @"Optionally defines the length of the PNC Vector per CommunicationCluster (and VLAN in case of UdpNm). If not defined then System.pncVectorLength applies. Should only make the PNC Vector shorter (or same length as defined in System.pncVectorLength).";
                    typeDescriptorPncClusterVectorLength.LowerMultiplicity = 0;
                    typeDescriptorPncClusterVectorLength.UpperMultiplicity = 1;
                    typeDescriptorPncClusterVectorLength.LifeCycleStatus = @"valid";
                }

                // Returns the cached descriptor, which was either just built above or built by an
                // earlier call.
                return _typeDescriptor;
            }
        }
    }
}
