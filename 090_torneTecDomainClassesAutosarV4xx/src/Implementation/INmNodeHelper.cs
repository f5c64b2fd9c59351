/*
 * Builds and caches the descriptor for INmNode, the type linking an NmEcu to an NmCluster. On the
 * first read of TypeDescriptor the getter creates and stores the descriptor, fills in its names
 * and status, and lists seven realized interface descriptors beginning with its own. It then
 * appends ten property descriptors: three single references, five single values with no type
 * descriptor attached, and two unbounded lists of NM PDU references. Each referenced helper builds
 * its own descriptor on first access, so this first read may build several others, while later
 * reads return the stored object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <p>The linking of NmEcus to NmClusters is realized via the
    /// NmNodes.</p>
    /// </summary>
    public  class INmNodeHelper
    {
        /// <summary>
        /// Static cache; it is null until the first read and is then shared by every caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
      
        /// <summary>
        /// Gets the TypeDescriptor instance describing the AUTOSAR type <see cref="INmNode">INmNode</see>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field before any setup makes the self-reference among the
                    // realized interfaces return this object rather than loop.
                    _typeDescriptor = new TypeDescriptor(typeof(INmNode));
                    _typeDescriptor.XsdName = "INmNode";
                    _typeDescriptor.QualifiedName = "NmNode";
                    _typeDescriptor.Description = "The linking of NmEcus to NmClusters is realized via the NmNodes.";
                    // IsInterface is true, as in each helper in this group, marking the descriptor
                    // as one for an interface type.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmNodeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    #region TypeDescriptor.PropertyDescriptors for 'INmNode'
                    {
                        // ControllerRef is 0..1 and typed by the ICommunicationControllerObjectRef
                        // descriptor; its target is tied to NmIfEcuRef by the rule written in that
                        // property's description.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "ControllerRef";
                        pd.XsdName = "CONTROLLER-REF";
                        pd.QualifiedName = "NmNode.controller";
                        pd.Description = "Association to an CommunicationController in the topology description.";
                        pd.TypeDescriptors.Add(ICommunicationControllerObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        // MachineRef is likewise optional and single, typed by the
                        // IMachineDesignObjectRef descriptor.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "MachineRef";
                        pd.XsdName = "MACHINE-REF";
                        pd.QualifiedName = "NmNode.machine";
                        pd.Description = "Reference to the machine that contains the NmNode.";
                        pd.TypeDescriptors.Add(IMachineDesignObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        // NmCoordCluster adds no entry to TypeDescriptors, so unlike the reference
                        // properties its descriptor names no value type. The same holds for
                        // NmCoordinatorRole, NmNodeId, NmPassiveModeEnabled and NmVariant.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "NmCoordCluster";
                        pd.XsdName = "NM-COORD-CLUSTER";
                        pd.QualifiedName = "NmNode.nmCoordCluster";
                        pd.Description = "NmCoordinationCluster identification number.";
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        // NmCoordinatorRole gets only a 0..1 range and a description; like the
                        // other value properties, it has no type attached.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "NmCoordinatorRole";
                        pd.XsdName = "NM-COORDINATOR-ROLE";
                        pd.QualifiedName = "NmNode.nmCoordinatorRole";
                        pd.Description = "This attribute indicates the role the NM Coordinator will have on this channel.";
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        // NmIfEcuRef is 0..1 and typed by INmEcuObjectRef. Its description
                        // requires the controller chosen in ControllerRef to sit in the
                        // EcuInstance of this NmEcu, but the descriptor keeps that rule only as
                        // description text, with no check in this getter.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "NmIfEcuRef";
                        pd.XsdName = "NM-IF-ECU-REF";
                        pd.QualifiedName = "NmNode.nmIfEcu";
                        pd.Description = "Reference to the NmEcu that contains this NmNode. (CommunicationController that is referenced by the NmNode shall be contained in the EcuInstance that is referenced by the NmEcu).";
                        pd.TypeDescriptors.Add(INmEcuObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        // NmNodeId's description requires it to be unique within the NmCluster,
                        // yet the descriptor sets only its 0..1 range, so that rule exists in the
                        // text alone.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "NmNodeId";
                        pd.XsdName = "NM-NODE-ID";
                        pd.QualifiedName = "NmNode.nmNodeId";
                        pd.Description = "Node identifier of local NmNode. Shall be unique in the NmCluster.";
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        // NmPassiveModeEnabled, like the other value properties, is optional and
                        // holds at most one value.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "NmPassiveModeEnabled";
                        pd.XsdName = "NM-PASSIVE-MODE-ENABLED";
                        pd.QualifiedName = "NmNode.nmPassiveModeEnabled";
                        pd.Description = "Enables support of the Passive Mode. The passive mode is configurable per channel.";
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        // NmVariant is the last untyped single value; this descriptor lists none
                        // of its allowed values.
                        pd.Name = "NmVariant";
                        pd.XsdName = "NM-VARIANT";
                        pd.QualifiedName = "NmNode.nmVariant";
                        pd.Description = "Defines the functionality of Network Management.";
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        // RxNmPduRefs and TxNmPduRefs share the INmPduObjectRef descriptor and the
                        // 0 to int.MaxValue range. They differ only in their names and
                        // descriptions: received versus transmitted PDUs.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "RxNmPduRefs";
                        pd.XsdName = "RX-NM-PDU-REFS";
                        pd.QualifiedName = "NmNode.rxNmPdu";
                        pd.Description = "receive NM Pdu.";
                        pd.TypeDescriptors.Add(INmPduObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "TxNmPduRefs";
                        pd.XsdName = "TX-NM-PDU-REFS";
                        pd.QualifiedName = "NmNode.txNmPdu";
                        pd.Description = "transmit NM Pdu";
                        pd.TypeDescriptors.Add(INmPduObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.LifeCycleStatus = "valid";
                    }
                    #endregion TypeDescriptor.PropertyDescriptors for 'INmNode'
                }
                // Every later read reaches this line directly and returns the stored descriptor.
                return _typeDescriptor;
            }
        }
        
    } // End Class INmNodeHelper

} // Namespace
