/*
 * Builds and caches, on first read, the descriptor of the reference interface whose valid target
 * is an ISignalPort. The steps follow the same create-then-fill order as the other helpers. Its
 * single property Dest points at the ISignalPort descriptor, so the first read here also builds
 * that descriptor if it is not cached yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// type descriptor class for type ISignalPortObjectRef
  /// </summary>
  public class IISignalPortObjectRefHelper
  {
    // member variable for singleton object holding the type descriptor
    private static ITypeDescriptor _typeDescriptor = null;
    /// <summary>
    /// singleton access to the type descriptor
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      // The block runs only while the field is null; after that the cached instance is returned as
      // is.
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set first so that the self-reference read below returns this instance
          // instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(IISignalPortObjectRef));
          _typeDescriptor.XsdName = "IISignalPortObjectRef";
          _typeDescriptor.QualifiedName = "ISignalPortRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ISignalPort";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor lists itself first among its realized interfaces, followed by the
          // generic reference interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IISignalPortObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            // No QualifiedName is set for Dest, unlike the model attributes in the referenced
            // types.
            propertyDescriptor.Name = "Dest";
            propertyDescriptor.XsdName = "DEST";
            propertyDescriptor.Description = "Attribute DEST.";
            // Dest accepts the ISignalPort descriptor as its target type.
            propertyDescriptor.TypeDescriptors.Add(IISignalPortHelper.TypeDescriptor);
            // Multiplicity 1..1: every reference of this kind needs exactly one destination.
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
