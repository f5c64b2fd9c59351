namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Runtime.CompilerServices;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  /// <summary>
  /// CAN bus specific physical channel attributes.
  ///  C O M M E N T:  	 
	///  This element represents the specification of the protocol dependent portion of a single CAN channel.
  /// </summary>
  public class ICanPhysicalChannelHelper
  {
    /// <summary>
    /// The type descriptor of ICanPhysicalChannel.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Gets the specific type descriptor for this object.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      // The descriptor is built lazily on first read and then cached for the process; the null
      // check has no lock, so two threads reading it first at once can each build a separate
      // instance.
      get 
      { 
        if (_typeDescriptor == null)
        {
          // Assigning the field before filling it means a nested read during setup sees the partly
          // built descriptor instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(ICanPhysicalChannel));
          _typeDescriptor.XsdName = "ICanPhysicalChannel";
          _typeDescriptor.QualifiedName = "CanPhysicalChannel";
          _typeDescriptor.Description = "CAN bus specific physical channel attributes.";
          _typeDescriptor.IsInterface = true;
          
          // -- Setting of the life cycle data --
          _typeDescriptor.LifeCycleStatus = @"valid";
          
          // -- Adding some base type --
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          // The first entry is the descriptor itself; the remaining base interfaces follow, from
          // the nearest to the most general, so changes to the hierarchy must keep this list in
          // step.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanPhysicalChannelHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}
