/*
 * Builds and caches, on first read, the descriptor of the ISignalProps interface. It realizes only
 * itself and IAutosarObject and has one optional attribute. Every read after the first returns the
 * same instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// type descriptor class for type ISignalProps
  /// </summary>
  public class IISignalPropsHelper
  {
    // member variable for singleton object holding the type descriptor
    private static ITypeDescriptor _typeDescriptor = null;
    /// <summary>
    /// singleton access to the type descriptor
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The block runs only while the field is null.
        if (_typeDescriptor == null)
        {
          // The field is assigned before the self-reference read below, so that read returns this
          // instance instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(IISignalProps));
          _typeDescriptor.XsdName = "IISignalProps";
          _typeDescriptor.QualifiedName = "ISignalProps";
          _typeDescriptor.Description = "Additional ISignal properties that may be stored in different files.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The list holds just this descriptor and IAutosarObject, with none of the Identifiable
          // or Referrable entries that the other descriptors carry.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalPropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            // HandleOutOfRange is optional (0..1) and gets no TypeDescriptors entry.
            propertyDescriptor.Name = "HandleOutOfRange";
            propertyDescriptor.XsdName = "HANDLE-OUT-OF-RANGE";
            propertyDescriptor.QualifiedName = "ISignalProps.handleOutOfRange";
            propertyDescriptor.Description = "This attribute defines the outOfRangeHandling for received and sent signals.";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        }
        // Returns the cached instance on every read.
        return _typeDescriptor;
      }
    }
  }
}
