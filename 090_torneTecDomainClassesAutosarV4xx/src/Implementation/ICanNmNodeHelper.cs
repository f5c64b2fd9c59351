/*
 * Builds and caches the descriptor for the CanNmNode interface. It uses the same
 * realized-interface list as the cluster, with NmNode in place of NmCluster, and has seven
 * optional, single-valued properties. Two properties point at further descriptors,
 * CanXlNmNodeProps and CanNmRangeConfig, and reading those helpers' getters during the build may
 * construct them on first use. The new descriptor goes into the static field before it is filled,
 * so the self-reference and any nested helper that asks for this type get the partial object. The
 * wake-up filter and wake-up receive properties are valid here, while their same-named
 * counterparts in the cluster descriptor are removed.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ICanNmNodeHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the single instance of the ITypeDescriptor for CanNmNode
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {  // Initialize Descriptor if not done jet. Create own Type Descriptor
                    // The field is set before anything else so that the re-entrant read of
                    // ICanNmNodeHelper.TypeDescriptor in the interface list returns this object.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanNmNode));
                  _typeDescriptor.XsdName = "ICanNmNode";
                  _typeDescriptor.QualifiedName = "CanNmNode";
                  _typeDescriptor.Description = "CAN specific NM Node attributes.";
                  _typeDescriptor.IsInterface = true;
                  _typeDescriptor.LifeCycleStatus = "valid";

                  // Add realized interfaces
                  _typeDescriptor.RealizedInterfaceDescriptors.Add(ICanNmNodeHelper.TypeDescriptor);
                   // Apart from NmNode in place of NmCluster, the interfaces listed here match
                   // those of the cluster descriptor, in the same order.
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(INmNodeHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                  // Add property descriptors though Helper for each class
                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "AllNmMessagesKeepAwake";
                     pd.XsdName = "ALL-NM-MESSAGES-KEEP-AWAKE";
                     pd.QualifiedName = "CanNmNode.allNmMessagesKeepAwake";
                     // The description covers both boolean cases. With false, only NM PDUs whose
                     // partial network bit is set and that request this ECU keep it awake; with
                     // true, every NM PDU keeps it awake.
                     pd.Description = "Specifies if Nm drops irrelevant NM PDUs. false: Only NM PDUs with a Partial Network Information Bit (PNI) = true and containing a Partial Network request for this ECU trigger the standard RX indication handling and thus keep the ECU awake true: Every NM PDU triggers the standard RX indication handling and keeps the ECU awake";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "CanXlNmProps";
                     pd.XsdName = "CAN-XL-NM-PROPS";
                     pd.QualifiedName = "CanNmNode.canXlNmProps";
                     pd.Description = "This aggregation contributes the CAN IDs for the execution of CAN NM on the adaptive platform.";
                     // Adding the CanXlNmNodeProps descriptor marks this as a property whose value
                     // is described by another type. Reading that getter here builds its
                     // descriptor if it does not exist yet.
                     pd.TypeDescriptors.Add(V4xx.Implementation.ICanXlNmNodePropsHelper.TypeDescriptor);
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmCarWakeUpFilterEnabled";
                     pd.XsdName = "NM-CAR-WAKE-UP-FILTER-ENABLED";
                     pd.QualifiedName = "CanNmNode.nmCarWakeUpFilterEnabled";
                     // This has the same XsdName as the removed cluster property of the same name.
                     // Its qualified name under CanNmNode and its "valid" status are what set the
                     // two apart.
                     pd.Description = "If this attribute is set to true the CareWakeUp filtering is supported.";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmCarWakeUpRxEnabled";
                     pd.XsdName = "NM-CAR-WAKE-UP-RX-ENABLED";
                     pd.QualifiedName = "CanNmNode.nmCarWakeUpRxEnabled";
                     pd.Description = "If set to true this attribute enables the support of CarWakeUp bit evaluation in received NmPdus.";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmMsgCycleOffset";
                     pd.XsdName = "NM-MSG-CYCLE-OFFSET";
                     pd.QualifiedName = "CanNmNode.nmMsgCycleOffset";
                     // This offset and the reduced time below are node-specific values in seconds
                     // per their descriptions; the unit lives only in the text.
                     pd.Description = "Node specific time offset in the periodic transmission node. It determines the start delay of the transmission. Specified in seconds.";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmMsgReducedTime";
                     pd.XsdName = "NM-MSG-REDUCED-TIME";
                     pd.QualifiedName = "CanNmNode.nmMsgReducedTime";
                     pd.Description = "Node specific bus cycle time in the periodic transmission mode with bus load reduction. Specified in seconds.";
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "valid";

                  }

                  {
                     IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                     pd.Name = "NmRangeConfig";
                     pd.XsdName = "NM-RANGE-CONFIG";
                     pd.QualifiedName = "CanNmNode.nmRangeConfig";
                     // The CANID range property is marked removed, yet it still references the
                     // range-config descriptor, whose own type status stays "valid". A removed
                     // property can therefore point at a valid type.
                     pd.Description = "Defines the CANID ranges that are used for Nm. This range definition is redundant to the attribute \"rxIdentifierRange\" of CanFrameTriggering. For backward compatibility reasons this redundancy shall be preserved and both shall be defined. In future this element will be removed from the model. [LifeCycleStatus = REMOVED!!!]";
                     // Reading this getter builds the CanNmRangeConfig descriptor if needed, even
                     // though the property is marked removed.
                     pd.TypeDescriptors.Add(V4xx.Implementation.ICanNmRangeConfigHelper.TypeDescriptor);
                     pd.LowerMultiplicity = 0;
                     pd.UpperMultiplicity = 1;
                     pd.LifeCycleStatus = "removed";

                  }



               }
               // If a helper read during the build asks for this type again, this line hands it
               // the partially filled object; otherwise it returns the finished, cached
               // descriptor.
               return _typeDescriptor;
            }
        }
    }
}
