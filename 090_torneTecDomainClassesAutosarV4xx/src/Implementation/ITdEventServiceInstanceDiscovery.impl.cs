/*
 * Creates the metadata descriptor for the ITdEventServiceInstanceDiscovery interface on first read
 * and caches it. Both the type and its single property carry the life-cycle status draft rather
 * than valid. That one property, the event type, is required with exactly one value. Its realized
 * interfaces run through the service instance event interface instead of the VFB ones.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  /// <summary>
  /// This is used to describe timing description events related to different phases of service discovery.
  /// </summary>
  public class ITdEventServiceInstanceDiscoveryHelper
  {
    /// <summary>
    /// Cache for the single shared descriptor; it remains null until the getter runs once.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Returns the type descriptor of ITdEventServiceInstanceDiscovery.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned before the self-reference on the realized interface list, so that read
          // returns this object rather than building again.
          _typeDescriptor = new TypeDescriptor(typeof(ITdEventServiceInstanceDiscovery));
          _typeDescriptor.XsdName = @"ITdEventServiceInstanceDiscovery";
          _typeDescriptor.QualifiedName = @"TDEventServiceInstanceDiscovery";
          _typeDescriptor.Description = @"This is used to describe timing description events related to different phases of service discovery.";
          _typeDescriptor.IsInterface = true;
          // The status is draft here and again on the property below, and the property's
          // description text repeats that status.
          _typeDescriptor.LifeCycleStatus = @"draft";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventServiceInstanceDiscoveryHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventServiceInstanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          IPropertyDescriptor propDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDescriptor0.Name = @"TdEventServiceInstanceDiscoveryType";
          propDescriptor0.XsdName = @"TD-EVENT-SERVICE-INSTANCE-DISCOVERY-TYPE";
          propDescriptor0.QualifiedName = @"TDEventServiceInstanceDiscovery.tdEventServiceInstanceDiscoveryType";
          propDescriptor0.Description = @"The specific type of this timing event. [LifeCycleStatus = DRAFT!!!]";
          // Lower and upper bounds of 1 make the event type mandatory and single-valued, unlike
          // the 0 to 1 bounds on the type properties of the other timing event descriptors.
          propDescriptor0.LowerMultiplicity = 1;
          propDescriptor0.UpperMultiplicity = 1;
          propDescriptor0.LifeCycleStatus = @"draft";
        }
        // Returns the same instance on each read after the first.
        return _typeDescriptor;
      }
    }
  }
}
