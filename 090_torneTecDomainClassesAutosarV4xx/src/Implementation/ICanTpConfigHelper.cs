namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Runtime.CompilerServices;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  /// <summary>
  /// This element defines exactly one CAN TP Configuration. One CanTpConfig element shall be created for each CAN Network in the System.
  ///  C O M M E N T:  	 
	///  Note: The CAN transport layer supports three transmission nodes types: 1. Simple ECUs (CanTpEcu) 2. CanTpNodes: CAN bus optimized nodes, which for example allow using different Flow Control blocks for physical and functionally requested segmented messages. This guarantees discrete buffer sizes - no minimum buffer size anymore. and larger functionally requested messages, as STmin can be set to zero. Spec item only with soft rule because system needs to define Flow Control block size anyways, and System can justify additional cost, latency (e.g. CanTpNodes) 3. "Over the air" ECUs (CanTpOtaDevice) 
			/// 
			/// The CanTpConfig main part includes a definition of all CanTp TxNSdus and RxNSdus. This configuration part is essential for the CanTp communication. All other configuration parts are optional.
  /// </summary>
  public class ICanTpConfigHelper
  {
    /// <summary>
    /// The type descriptor of ICanTpConfig.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Gets the specific type descriptor for this object.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      // Built once on first read and cached; the check is not thread safe.
      get 
      { 
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ICanTpConfig));
          _typeDescriptor.XsdName = "ICanTpConfig";
          _typeDescriptor.QualifiedName = "CanTpConfig";
          _typeDescriptor.Description = "This element defines exactly one CAN TP Configuration. One CanTpConfig element shall be created for each CAN Network in the System.";
          _typeDescriptor.IsInterface = true;
          
          // -- Setting of the life cycle data --
          _typeDescriptor.LifeCycleStatus = @"valid";
          
          // -- Adding some base type --
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          // After the self entry come the TP config base, then the packageable and collectable
          // bases, then the identifiable chain.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITpConfigHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          
          // -- Adding the properties --
          IPropertyDescriptor property = null;
          
          // The property with the XML name TP-ADDRESSS
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          // The C# name and XML name carry the triple s while the qualified name uses the singular
          // tpAddress; each must match its own consumer, so none can be changed alone.
          property.Name = "TpAddresss";
          property.XsdName = "TP-ADDRESSS";
          property.QualifiedName = "CanTpConfig.tpAddress";
          property.Description = "Collection of TP Addresses. atpVariation: Derived, because EcuInstance can vary.";
          // Collections of addresses, channels, connections, ECUs and nodes each pull in their
          // element helper, so reading this descriptor builds all five.
          property.TypeDescriptors.Add(ICanTpAddressHelper.TypeDescriptor);
          property.LowerMultiplicity = 0;
          // int.MaxValue serves as an unbounded upper limit; zero entries are allowed.
          property.UpperMultiplicity = int.MaxValue;
          // Splittable collections may be spread over several files and merged; entries with equal
          // split key values are treated as the same element.
          property.IsSplitable = true;
          // The key combines short name and variation point label, so two variants with the same
          // short name stay distinct.
          property.Splitkey = @"tpAddress.shortName, tpAddress.variationPoint.shortLabel";
          // Variation of these collections may be bound as late as post build.
          property.LatestBindingTime = @"postBuild";
          property.LifeCycleStatus = @"valid";

          // The property with the XML name TP-CHANNELS
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "TpChannels";
          property.XsdName = "TP-CHANNELS";
          property.QualifiedName = "CanTpConfig.tpChannel";
          property.Description = "Configuration of CAN TP channels.";
          property.TypeDescriptors.Add(ICanTpChannelHelper.TypeDescriptor);
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = int.MaxValue;
          property.IsSplitable = true;
          property.Splitkey = @"tpChannel.shortName, tpChannel.variationPoint.shortLabel";
          property.LatestBindingTime = @"postBuild";
          property.LifeCycleStatus = @"valid";

          // The property with the XML name TP-CONNECTIONS
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "TpConnections";
          property.XsdName = "TP-CONNECTIONS";
          property.QualifiedName = "CanTpConfig.tpConnection";
          property.Description = "Senders and receivers of CAN TP messages. atpVariation: Derived, because TpNode can vary.";
          property.TypeDescriptors.Add(ICanTpConnectionHelper.TypeDescriptor);
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = int.MaxValue;
          property.IsSplitable = true;
          // Connections and ECUs key on the whole element rather than a short name, with the
          // variation label added.
          property.Splitkey = @"tpConnection, tpConnection.variationPoint.shortLabel";
          property.LatestBindingTime = @"postBuild";
          property.LifeCycleStatus = @"valid";

          // The property with the XML name TP-ECUS
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "TpEcus";
          property.XsdName = "TP-ECUS";
          property.QualifiedName = "CanTpConfig.tpEcu";
          property.Description = "Collection of TP Ecus atpVariation: Derived, because EcuInstance can vary.";
          property.TypeDescriptors.Add(ICanTpEcuHelper.TypeDescriptor);
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = int.MaxValue;
          property.IsSplitable = true;
          property.Splitkey = @"tpEcu, tpEcu.variationPoint.shortLabel";
          property.LatestBindingTime = @"postBuild";
          property.LifeCycleStatus = @"valid";

          // The property with the XML name TP-NODES
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "TpNodes";
          property.XsdName = "TP-NODES";
          property.QualifiedName = "CanTpConfig.tpNode";
          property.Description = "Senders and receivers of Can TP messages. atpVariation: Derived, because EcuInstance can vary.";
          property.TypeDescriptors.Add(ICanTpNodeHelper.TypeDescriptor);
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = int.MaxValue;
          property.IsSplitable = true;
          property.Splitkey = @"tpNode.shortName, tpNode.variationPoint.shortLabel";
          property.LatestBindingTime = @"postBuild";
          property.LifeCycleStatus = @"valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
