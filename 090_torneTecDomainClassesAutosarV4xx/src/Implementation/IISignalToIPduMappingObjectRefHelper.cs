/*
 * Builds and caches, on first read, the descriptor of the reference interface whose valid target
 * is an ISignalToIPduMapping. It follows the same steps as the ISignalPort reference helper. Its
 * single required property Dest points at the mapping descriptor, so the first read here also
 * builds that descriptor, and through it the ISignal and ISignalGroup reference descriptors, if
 * none of them is cached yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// type descriptor class for type ISignalToIPduMappingObjectRef
  /// </summary>
  public class IISignalToIPduMappingObjectRefHelper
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
          // The field is assigned first so that the self-reference read below returns this
          // instance.
          _typeDescriptor = new TypeDescriptor(typeof(IISignalToIPduMappingObjectRef));
          _typeDescriptor.XsdName = "IISignalToIPduMappingObjectRef";
          _typeDescriptor.QualifiedName = "ISignalToIPduMappingRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ISignalToIPduMapping";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor lists itself first, then the generic reference interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalToIPduMappingObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            // As in the other reference helper, Dest gets no QualifiedName.
            propertyDescriptor.Name = "Dest";
            propertyDescriptor.XsdName = "DEST";
            propertyDescriptor.Description = "Attribute DEST.";
            // Dest accepts only the ISignalToIPduMapping descriptor as its target type.
            propertyDescriptor.TypeDescriptors.Add(IISignalToIPduMappingHelper.TypeDescriptor);
            // Multiplicity 1..1: exactly one destination is required.
            propertyDescriptor.LowerMultiplicity = 1;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}
