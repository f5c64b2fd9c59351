/*
 * Builds, once, the metadata for a reference to a timing event. It has one required Dest property,
 * and the only allowed target is the timing-event descriptor. The first read of TypeDescriptor
 * creates and caches the descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ITimingEventObjectRefHelper
  {
    private static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor
    { 
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set before the self-reference below reads TypeDescriptor, which keeps
          // that read from re-entering this block.
          _typeDescriptor = new TypeDescriptor(typeof(ITimingEventObjectRef));
          _typeDescriptor.XsdName = "ITimingEventObjectRef";
          _typeDescriptor.QualifiedName = "TimingEventRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     TimingEvent";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingEventObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor0.Name = "Dest";
          propertyDescriptor0.XsdName = "DEST";
          propertyDescriptor0.Description = "Attribute DEST.";
          // This is the single allowed target. Reading it builds the timing-event descriptor if it
          // has not been built yet.
          propertyDescriptor0.TypeDescriptors.Add(ITimingEventHelper.TypeDescriptor);
          // 1..1: every reference holds exactly one Dest.
          propertyDescriptor0.LowerMultiplicity = 1;
          propertyDescriptor0.UpperMultiplicity = 1;
          propertyDescriptor0.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
