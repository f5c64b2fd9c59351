/*
 * Builds the metadata descriptor for the ITdEventOperation interface on first read and reuses it
 * afterwards. It realizes the same chain of interfaces as the mode declaration event, from the VFB
 * port event down to the variation point interface. It adds two optional, single-valued
 * properties: a reference to a client/server operation and the event's type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  public class ITdEventOperationHelper
  {
    /// <summary>
    /// Shared cache for the descriptor; it stays null until the first read of TypeDescriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    
    /// <summary>
    /// Returns the type descriptor of ITdEventOperation.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The new descriptor is stored before other helpers are read. That way the
          // self-reference on the following lines returns it instead of entering this block again.
          _typeDescriptor = new TypeDescriptor(typeof(ITdEventOperation));
          _typeDescriptor.XsdName = @"ITdEventOperation";
          _typeDescriptor.QualifiedName = @"TDEventOperation";
          _typeDescriptor.Description = @"A [ARMetaClass{TimingDescriptionEvent}] triggered by the sending/receiving of a [ARMetaClass{ClientServerOperation}] in a [ARMetaClass{ClientServerInterface}] on VFB level.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          // The list of realized interfaces begins with this descriptor itself, then runs from the
          // most specific event interfaces to the base object interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventOperationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbPortHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITdEventVfbHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          IPropertyDescriptor propDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDescriptor0.Name = @"OperationRef";
          propDescriptor0.XsdName = @"OPERATION-REF";
          propDescriptor0.QualifiedName = @"TDEventOperation.operation";
          propDescriptor0.Description = @"The referenced [ARMetaClass{ClientServerOperation}] from a [ARMetaClass{ClientServerInterface}].";
          // The only value type recorded for the operation reference is the client/server
          // operation reference descriptor.
          propDescriptor0.TypeDescriptors.Add(IClientServerOperationObjectRefHelper.TypeDescriptor);
          // Bounds 0 and 1 make both properties of this descriptor optional, with at most one
          // value each.
          propDescriptor0.LowerMultiplicity = 0;
          propDescriptor0.UpperMultiplicity = 1;
          propDescriptor0.LifeCycleStatus = @"valid";
          IPropertyDescriptor propDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          propDescriptor1.Name = @"TdEventOperationType";
          propDescriptor1.XsdName = @"TD-EVENT-OPERATION-TYPE";
          propDescriptor1.QualifiedName = @"TDEventOperation.tdEventOperationType";
          propDescriptor1.Description = @"The specific type of this timing event.";
          propDescriptor1.LowerMultiplicity = 0;
          propDescriptor1.UpperMultiplicity = 1;
          propDescriptor1.LifeCycleStatus = @"valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
