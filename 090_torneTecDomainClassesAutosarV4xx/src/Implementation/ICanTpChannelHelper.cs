namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Runtime.CompilerServices;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  /// <summary>
  /// Configuration parameters of the CanTp channel.
  ///  C O M M E N T:  	 
	///  Each CanTpChannel realizes exactly one channel between a CanTpNode and exactly one communication controller (CanPhysicalChannel). 
			///  Example: The two CAN controller implementation "Tx-Switch" and "Rx-Switch" of CanTp require 4 channel elements. 
			/// Rationale: A channel is a physical and logical connection between a pair or a group of ECUs. A node represents the communication adapter and ISO layers of the protocol (in this case ISO TP) in the context of a channel. CAN-specific TP parameters are modeled in this element with the attributes being closely aligned with the configuration parameters defined in [OSEK-TP]. 
  /// </summary>
  public class ICanTpChannelHelper
  {
    /// <summary>
    /// The type descriptor of ICanTpChannel.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Gets the specific type descriptor for this object.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      // Built once on first read and cached; no lock guards the null check.
      get 
      { 
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(ICanTpChannel));
          _typeDescriptor.XsdName = "ICanTpChannel";
          _typeDescriptor.QualifiedName = "CanTpChannel";
          _typeDescriptor.Description = "Configuration parameters of the CanTp channel.";
          _typeDescriptor.IsInterface = true;
          
          // -- Setting of the life cycle data --
          _typeDescriptor.LifeCycleStatus = @"valid";
          
          // -- Adding some base type --
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          // The self entry comes first, followed by the identifiable chain from nearest to most
          // general.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          
          // -- Adding the properties --
          IPropertyDescriptor property = null;
          
          // The property with the XML name CHANNEL-ID
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          property.Name = "ChannelId";
          property.XsdName = "CHANNEL-ID";
          property.QualifiedName = "CanTpChannel.channelId";
          // The description asks for a unique id per channel, but multiplicity alone cannot check
          // uniqueness across channels.
          property.Description = "The id of the channel. The value shall be unique for each channel.";
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = 1;
          property.LifeCycleStatus = @"valid";

          // The property with the XML name CHANNEL-MODE
          property = _typeDescriptor.PropertyDescriptors.AddNew();
          // Channel mode is kept in the metadata while marked removed, so older models that still
          // carry CHANNEL-MODE can be read.
          property.Name = "ChannelMode";
          property.XsdName = "CHANNEL-MODE";
          property.QualifiedName = "CanTpChannel.channelMode";
          property.Description = "The CAN Transport Layer supports half and full duplex channel modes. [LifeCycleStatus = REMOVED!!!]";
          property.LowerMultiplicity = 0;
          property.UpperMultiplicity = 1;
          // The lowercase status string must match the values that tools compare against; the text
          // note in the description is for readers only.
          property.LifeCycleStatus = @"removed";
        }
        return _typeDescriptor;
      }
    }
  }
}
