/*
 * Builds and caches, on first read, the descriptor of the ISignalTriggering interface. Its three
 * reference attributes take their types from the object-reference helpers for ISignalGroup,
 * ISignalPort and ISignal. Reading the ISignalPort reference helper here also builds the
 * ISignalPort descriptor through its Dest, if nothing read them earlier. ISignalPortRefs is the
 * only attribute in these descriptors with an upper bound above one.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// type descriptor class for type ISignalTriggering
  /// </summary>
  public class IISignalTriggeringHelper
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
          // The field is set before the self-reference read below, so that read returns this
          // instance instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(IISignalTriggering));
          _typeDescriptor.XsdName = "IISignalTriggering";
          _typeDescriptor.QualifiedName = "ISignalTriggering";
          _typeDescriptor.Description = "A ISignalTriggering allows an assignment of ISignals to physical channels.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor lists itself first, then the same six interfaces as
          // ISignalToIPduMapping.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalTriggeringHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          {
            // This reference and ISignalRef are both 0..1; the XOR described in their texts is not
            // expressed by any field set here.
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "ISignalGroupRef";
            propertyDescriptor.XsdName = "I-SIGNAL-GROUP-REF";
            propertyDescriptor.QualifiedName = "ISignalTriggering.iSignalGroup";
            propertyDescriptor.Description = "This reference shall be used if an ISignalGroup is transported on the PhysicalChannel. This reference forms an XOR relationship with the ISignalTriggering-ISignal reference.";
            propertyDescriptor.TypeDescriptors.Add(IISignalGroupObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "ISignalPortRefs";
            propertyDescriptor.XsdName = "I-SIGNAL-PORT-REFS";
            propertyDescriptor.QualifiedName = "ISignalTriggering.iSignalPort";
            propertyDescriptor.Description = "References to the ISignalPort on every ECU of the system which sends and/or receives the ISignal. References for both the sender and the receiver side shall be included when the system is completely defined.";
            // Each list entry is typed as an ISignalPort reference, so the reference helper and
            // its Dest target descriptor are both built on first use.
            propertyDescriptor.TypeDescriptors.Add(IISignalPortObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // With a lower bound of 0 and an upper bound of int.MaxValue, the list may be empty or
            // hold any number of port references up to that limit.
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "ISignalRef";
            propertyDescriptor.XsdName = "I-SIGNAL-REF";
            propertyDescriptor.QualifiedName = "ISignalTriggering.iSignal";
            propertyDescriptor.Description = "This reference shall be used if an ISignal is transported on the PhysicalChannel. This reference forms an XOR relationship with the ISignalTriggering-ISignalGroup reference.";
            // Typed by the ISignal reference helper, the same one used by ISignalToIPduMapping, so
            // both descriptors share its cached instance.
            propertyDescriptor.TypeDescriptors.Add(IISignalObjectRefHelper.TypeDescriptor);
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
