/*
 * Builds, on first read, one shared type descriptor for the MachineDesign interface. It holds the
 * XSD and qualified names, the list of interface descriptors it realizes, and one property
 * descriptor per feature with its names, allowed element types and multiplicities. The descriptor
 * is kept in a static field and filled in place, so every later read returns that same object.
 * While it is built, the getter reads other helpers' TypeDescriptor properties and also reads
 * itself. This works because the field is set before any of those reads happen.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Has only static members. Callers use IMachineDesignHelper.TypeDescriptor and never need an
   /// instance.
   /// </summary>
   public class IMachineDesignHelper
   {
      
      /// <summary>
      /// Null until the first TypeDescriptor read. Only the getter below assigns it, once, while it
      /// is still null, and keeps it for every later read.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      
      /// <summary>
      /// Lazily built. The first read runs all the construction below, and each later read skips
      /// the block and returns the cached instance.
      /// </summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // This null check is the only guard around construction. The field stops being null at
            // the very next statement, before any nested helper read, so a re-entrant read skips
            // the block.
            if (( _typeDescriptor == null ))
            {
                // Assigning the field before filling it is required. The self-reference below, and
                // any helper that reads back into this getter, then receive this same partly
                // filled object instead of re-entering the block and recursing without end.
                _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IMachineDesign));
                // XsdName carries the interface name "IMachineDesign". QualifiedName uses the
                // meta-class name "MachineDesign", which is also the prefix of every property
                // QualifiedName below.
                _typeDescriptor.XsdName = "IMachineDesign";
               _typeDescriptor.QualifiedName = "MachineDesign";
               _typeDescriptor.Description = "This meta-class represents the ability to define requirements on a Machine in the context of designing a system.";
               // Flags the described type as an interface, matching typeof(IMachineDesign) passed
               // to the constructor.
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
                // Adds this descriptor to its own realized-interface list. The nested read finds
                // the field already set and returns it, so the first entry of the list is the
                // descriptor itself.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMachineDesignHelper.TypeDescriptor);
                // The remaining entries are added in this fixed order. Each read may construct
                // that helper's descriptor if it has not yet been built, so the first
                // MachineDesign read can trigger building many other descriptors.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFibexElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDesignElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpStructureElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpFeatureHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                // This last entry comes from the Foundation implementation namespace, while all
                // earlier ones come from V4xx.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // AccessControl
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor accessControlPropDesc = _typeDescriptor.PropertyDescriptors.AddNew();
               // Each property starts with a new descriptor from PropertyDescriptors.AddNew, which
               // the following lines fill. Name is the model-side name, XsdName the upper-case XML
               // name, and QualifiedName the meta-class.role path.
               accessControlPropDesc.Name = "AccessControl";
               accessControlPropDesc.XsdName = "ACCESS-CONTROL";
               accessControlPropDesc.QualifiedName = "MachineDesign.accessControl";
               accessControlPropDesc.Description = "This attribute defines how the access restriction to the Service Instance is defined.";
               // Multiplicity 0..1 means optional, with at most one value. No element type
               // descriptors are attached to this property, unlike the aggregations below.
               accessControlPropDesc.LowerMultiplicity = 0;
               accessControlPropDesc.UpperMultiplicity = 1;
               accessControlPropDesc.LifeCycleStatus = "valid";

               // CommunicationConnectors
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor communicationConnectorsPropDesc = _typeDescriptor.PropertyDescriptors.AddNew();
               communicationConnectorsPropDesc.Name = "CommunicationConnectors";
               communicationConnectorsPropDesc.XsdName = "COMMUNICATION-CONNECTORS";
               // QualifiedName uses the singular role "communicationConnector", while Name and
               // XsdName use the plural collection name. The other many-valued properties follow
               // the same pattern.
               communicationConnectorsPropDesc.QualifiedName = "MachineDesign.communicationConnector";
               communicationConnectorsPropDesc.Description = "This aggregation defines the network connection of the machine. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                // Allowed element types are six connector kinds, each taken from its helper.
                // Reading a helper here may build its descriptor on the spot.
                communicationConnectorsPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanCommunicationConnectorHelper.TypeDescriptor);
                communicationConnectorsPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthernetCommunicationConnectorHelper.TypeDescriptor);
                communicationConnectorsPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayCommunicationConnectorHelper.TypeDescriptor);
                communicationConnectorsPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinCommunicationConnectorHelper.TypeDescriptor);
                communicationConnectorsPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITtcanCommunicationConnectorHelper.TypeDescriptor);
                communicationConnectorsPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedCommunicationConnectorHelper.TypeDescriptor);
               communicationConnectorsPropDesc.LowerMultiplicity = 0;
               // int.MaxValue is used as the unbounded upper bound, so 0..int.MaxValue allows any
               // number of connectors, including none.
               communicationConnectorsPropDesc.UpperMultiplicity = int.MaxValue;
               // Marked splitable, with a split key formed from the role name plus ".shortName".
               // The reference-list properties below are not marked splitable.
               communicationConnectorsPropDesc.IsSplitable = true;
               communicationConnectorsPropDesc.Splitkey = "communicationConnector.shortName";
               communicationConnectorsPropDesc.LifeCycleStatus = "valid";

               // CommunicationControllers
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor communicationControllersPropDesc = _typeDescriptor.PropertyDescriptors.AddNew();
               communicationControllersPropDesc.Name = "CommunicationControllers";
               communicationControllersPropDesc.XsdName = "COMMUNICATION-CONTROLLERS";
               communicationControllersPropDesc.QualifiedName = "MachineDesign.communicationController";
               // The description text is stored verbatim as given, including its missing sentence
               // break.
               communicationControllersPropDesc.Description = "CommunicationControllers of the Machine that are used for description of 10-Base-T1S topologies This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                // Seven controller kinds are allowed. LIN appears as two separate entries, master
                // and slave, and there is no single LIN controller type.
                communicationControllersPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanCommunicationControllerHelper.TypeDescriptor);
                communicationControllersPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthernetCommunicationControllerHelper.TypeDescriptor);
                communicationControllersPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayCommunicationControllerHelper.TypeDescriptor);
                communicationControllersPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinMasterHelper.TypeDescriptor);
                communicationControllersPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinSlaveHelper.TypeDescriptor);
                communicationControllersPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITtcanCommunicationControllerHelper.TypeDescriptor);
                communicationControllersPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedCommunicationControllerHelper.TypeDescriptor);
               // Same unbounded 0..int.MaxValue range as the connectors.
               communicationControllersPropDesc.LowerMultiplicity = 0;
               communicationControllersPropDesc.UpperMultiplicity = int.MaxValue;
               communicationControllersPropDesc.IsSplitable = true;
               // The split key again uses the singular role name plus ".shortName".
               communicationControllersPropDesc.Splitkey = "communicationController.shortName";
               communicationControllersPropDesc.LifeCycleStatus = "valid";

               // CryptoKeySlots
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor cryptoKeySlotsPropDesc = _typeDescriptor.PropertyDescriptors.AddNew();
               cryptoKeySlotsPropDesc.Name = "CryptoKeySlots";
               cryptoKeySlotsPropDesc.XsdName = "CRYPTO-KEY-SLOTS";
               cryptoKeySlotsPropDesc.QualifiedName = "MachineDesign.cryptoKeySlot";
               cryptoKeySlotsPropDesc.Description = "This aggregation represents the key slots for which a key slot design is created in the context of the enclosing machine design.";
                // Only one element type is allowed here, the key slot design descriptor.
                cryptoKeySlotsPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICryptoKeySlotDesignHelper.TypeDescriptor);
               cryptoKeySlotsPropDesc.LowerMultiplicity = 0;
               cryptoKeySlotsPropDesc.UpperMultiplicity = int.MaxValue;
               // Splitable, keyed by "cryptoKeySlot.shortName".
               cryptoKeySlotsPropDesc.IsSplitable = true;
               cryptoKeySlotsPropDesc.Splitkey = "cryptoKeySlot.shortName";
               cryptoKeySlotsPropDesc.LifeCycleStatus = "valid";

               // EthIpPropsRefs
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor ethIpPropsRefsPropDesc = _typeDescriptor.PropertyDescriptors.AddNew();
               ethIpPropsRefsPropDesc.Name = "EthIpPropsRefs";
               ethIpPropsRefsPropDesc.XsdName = "ETH-IP-PROPS-REFS";
               ethIpPropsRefsPropDesc.QualifiedName = "MachineDesign.ethIpProps";
               ethIpPropsRefsPropDesc.Description = "Machine specific IP attributes.";
                // The element type is an object-reference descriptor rather than the props type
                // itself, so this list holds references. The two TcpIp lists below are built the
                // same way.
                ethIpPropsRefsPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthIpPropsObjectRefHelper.TypeDescriptor);
               ethIpPropsRefsPropDesc.LowerMultiplicity = 0;
               // Any number of references is allowed. No split flag or key is set, so IsSplitable
               // keeps whatever default the descriptor has.
               ethIpPropsRefsPropDesc.UpperMultiplicity = int.MaxValue;
               ethIpPropsRefsPropDesc.LifeCycleStatus = "valid";

               // FunctionalClusterDesigns
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor functionalClusterDesignsPropDesc = _typeDescriptor.PropertyDescriptors.AddNew();
               functionalClusterDesignsPropDesc.Name = "FunctionalClusterDesigns";
               functionalClusterDesignsPropDesc.XsdName = "FUNCTIONAL-CLUSTER-DESIGNS";
               functionalClusterDesignsPropDesc.QualifiedName = "MachineDesign.functionalClusterDesign";
               functionalClusterDesignsPropDesc.Description = "Configuration settings for Functional Clusters on the machine design level.";
                // The only allowed functional cluster design type is the DoIp one.
                functionalClusterDesignsPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDoIpFunctionalClusterDesignHelper.TypeDescriptor);
               functionalClusterDesignsPropDesc.LowerMultiplicity = 0;
               functionalClusterDesignsPropDesc.UpperMultiplicity = int.MaxValue;
               functionalClusterDesignsPropDesc.LifeCycleStatus = "valid";

               // PnResetTimer
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pnResetTimerPropDesc = _typeDescriptor.PropertyDescriptors.AddNew();
               pnResetTimerPropDesc.Name = "PnResetTimer";
               pnResetTimerPropDesc.XsdName = "PN-RESET-TIMER";
               pnResetTimerPropDesc.QualifiedName = "MachineDesign.pnResetTimer";
               // The value is a time in seconds, per the description. It has no attached type
               // descriptor and is optional (0..1).
               pnResetTimerPropDesc.Description = "Specifies the runtime of the reset timer in seconds. This reset time is valid for the reset of PN requests.";
               pnResetTimerPropDesc.LowerMultiplicity = 0;
               pnResetTimerPropDesc.UpperMultiplicity = 1;
               pnResetTimerPropDesc.LifeCycleStatus = "valid";

               // PncPrepareSleepTimer
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pncPrepareSleepTimerPropDesc = _typeDescriptor.PropertyDescriptors.AddNew();
               pncPrepareSleepTimerPropDesc.Name = "PncPrepareSleepTimer";
               pncPrepareSleepTimerPropDesc.XsdName = "PNC-PREPARE-SLEEP-TIMER";
               pncPrepareSleepTimerPropDesc.QualifiedName = "MachineDesign.pncPrepareSleepTimer";
               // Same shape as PnResetTimer: an optional single value in seconds with no element
               // type listed.
               pncPrepareSleepTimerPropDesc.Description = "Time in seconds the PNC state machine shall wait in PNC_PREPARE_SLEEP.";
               pncPrepareSleepTimerPropDesc.LowerMultiplicity = 0;
               pncPrepareSleepTimerPropDesc.UpperMultiplicity = 1;
               pncPrepareSleepTimerPropDesc.LifeCycleStatus = "valid";

               // ServiceDiscoveryConfigs
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor serviceDiscoveryConfigsPropDesc = _typeDescriptor.PropertyDescriptors.AddNew();
               serviceDiscoveryConfigsPropDesc.Name = "ServiceDiscoveryConfigs";
               serviceDiscoveryConfigsPropDesc.XsdName = "SERVICE-DISCOVERY-CONFIGS";
               serviceDiscoveryConfigsPropDesc.QualifiedName = "MachineDesign.serviceDiscoveryConfig";
               serviceDiscoveryConfigsPropDesc.Description = "Set of service discovery configuration settings that are defined on the machine for individual CommunicationConnectors.";
                // Only the SOME/IP service discovery type is accepted as an element.
                serviceDiscoveryConfigsPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipServiceDiscoveryHelper.TypeDescriptor);
               serviceDiscoveryConfigsPropDesc.LowerMultiplicity = 0;
               serviceDiscoveryConfigsPropDesc.UpperMultiplicity = int.MaxValue;
               serviceDiscoveryConfigsPropDesc.IsSplitable = true;
               // Unlike every other split key here, this one is just the role name with no
               // ".shortName" suffix.
               serviceDiscoveryConfigsPropDesc.Splitkey = "serviceDiscoveryConfig";
               serviceDiscoveryConfigsPropDesc.LifeCycleStatus = "valid";

               // TcpIpIcmpPropsRefs
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tcpIpIcmpPropsRefsPropDesc = _typeDescriptor.PropertyDescriptors.AddNew();
               tcpIpIcmpPropsRefsPropDesc.Name = "TcpIpIcmpPropsRefs";
               tcpIpIcmpPropsRefsPropDesc.XsdName = "TCP-IP-ICMP-PROPS-REFS";
               tcpIpIcmpPropsRefsPropDesc.QualifiedName = "MachineDesign.tcpIpIcmpProps";
               tcpIpIcmpPropsRefsPropDesc.Description = "Machine specific ICMP (Internet Control Message Protocol) attributes";
                // Reference list, like EthIpPropsRefs, whose elements are ICMP props object
                // references.
                tcpIpIcmpPropsRefsPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthTcpIpIcmpPropsObjectRefHelper.TypeDescriptor);
               tcpIpIcmpPropsRefsPropDesc.LowerMultiplicity = 0;
               tcpIpIcmpPropsRefsPropDesc.UpperMultiplicity = int.MaxValue;
               tcpIpIcmpPropsRefsPropDesc.LifeCycleStatus = "valid";

               // TcpIpPropsRefs
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor tcpIpPropsRefsPropDesc = _typeDescriptor.PropertyDescriptors.AddNew();
               tcpIpPropsRefsPropDesc.Name = "TcpIpPropsRefs";
               tcpIpPropsRefsPropDesc.XsdName = "TCP-IP-PROPS-REFS";
               tcpIpPropsRefsPropDesc.QualifiedName = "MachineDesign.tcpIpProps";
               tcpIpPropsRefsPropDesc.Description = "Machine specific TcpIp Stack attributes.";
                // Reference list whose elements are TcpIp props object references. It is the last
                // property added, so it ends the property order.
                tcpIpPropsRefsPropDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthTcpIpPropsObjectRefHelper.TypeDescriptor);
               tcpIpPropsRefsPropDesc.LowerMultiplicity = 0;
               tcpIpPropsRefsPropDesc.UpperMultiplicity = int.MaxValue;
               tcpIpPropsRefsPropDesc.LifeCycleStatus = "valid";
            }
            // Returns the cached descriptor. A re-entrant read during construction gets the partly
            // filled object from this same line.
            return _typeDescriptor;
         }
      }
   }
}
