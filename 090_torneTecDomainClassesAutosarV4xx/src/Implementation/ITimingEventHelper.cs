/*
 * Builds, once, the metadata for the periodic timing-event interface. It records the names, 12
 * realized interfaces (itself first) and two optional properties, Offset and Period. The first
 * read of TypeDescriptor creates and caches the descriptor, and every later read returns that same
 * object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ITimingEventHelper
  {
    /// <summary>
    /// Null until the first read, then the cached descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor
    { 
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before the self-reference in the interface list, so that read
          // returns this partly built object and does not recurse.
          _typeDescriptor = new TypeDescriptor(typeof(ITimingEvent));
          _typeDescriptor.XsdName = "ITimingEvent";
          _typeDescriptor.QualifiedName = "TimingEvent";
          _typeDescriptor.Description = "This event is used to start RunnableEntities that shall be executed periodically.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The list runs from this descriptor through the event, structure, referrable and object
          // interfaces, in the order given.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          // Offset has no entry added to its TypeDescriptors, unlike the reference-valued
          // properties in the other helpers. Its unit of seconds appears only in the description
          // text.
          propertyDescriptor0.Name = "Offset";
          propertyDescriptor0.XsdName = "OFFSET";
          propertyDescriptor0.QualifiedName = "TimingEvent.offset";
          propertyDescriptor0.Description = "The value makes an assumption about the time offset of the first activation of the RunnableEntity triggered by the mapped TimingEvent relative to the periodic activation of the time base of this TimingEvent. Unit: second.";
          // 0..1: Offset is optional and single.
          propertyDescriptor0.LowerMultiplicity = 0;
          propertyDescriptor0.UpperMultiplicity = 1;
          propertyDescriptor0.LifeCycleStatus = "valid";
          IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
          // The greater-than-zero rule for Period appears only in the description string, and
          // nothing in this descriptor checks it.
          propertyDescriptor1.Name = "Period";
          propertyDescriptor1.XsdName = "PERIOD";
          propertyDescriptor1.QualifiedName = "TimingEvent.period";
          propertyDescriptor1.Description = "Period of timing event in seconds. The value of this attribute shall be greater than zero.";
          // 0..1: Period is optional and single.
          propertyDescriptor1.LowerMultiplicity = 0;
          propertyDescriptor1.UpperMultiplicity = 1;
          propertyDescriptor1.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
