/*
 * Lazily builds and caches the descriptor for a reference whose only allowed target is a DDS QoS
 * profile. It realizes four interfaces and defines a single required DEST property typed by
 * IDdsCpQosProfileHelper, so the first read here also builds the QoS profile descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Interface for object reference. Valid target types are: 
  ///    DdsCpQosProfile
  /// </summary>
  public class IDdsCpQosProfileObjectRefHelper
  {
    static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the TypeDescriptor for implementations of <see cref="IDdsCpQosProfileObjectRef"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get {
        if (_typeDescriptor == null) {
          _typeDescriptor = new TypeDescriptor(typeof(IDdsCpQosProfileObjectRef));
          _typeDescriptor.XsdName = "IDdsCpQosProfileObjectRef";
          // The qualified name is "DdsCpQosProfileRef", which drops both the leading "I" and
          // "Object" from the interface name.
          _typeDescriptor.QualifiedName = "DdsCpQosProfileRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DdsCpQosProfile";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The self-entry works because the field was set before population started.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsCpQosProfileObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          { // PropertyDescriptor IDdsCpQosProfileObjectRef.Dest

            // Dest is the sole property. No QualifiedName is set on it, unlike the properties of
            // the other descriptors.
            var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "Dest";
            propertyDescriptor.XsdName = "DEST";
            propertyDescriptor.Description = "Attribute DEST.";
            // The target type is the QoS profile descriptor, which links this reference to the
            // profile built earlier in this namespace.
            propertyDescriptor.TypeDescriptors.Add(IDdsCpQosProfileHelper.TypeDescriptor);
            // Lower and upper bounds of 1 make DEST mandatory and single-valued.
            propertyDescriptor.LowerMultiplicity = 1;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          } // PropertyDescriptor IDdsCpQosProfileObjectRef.Dest

        }
        return _typeDescriptor;
      }
    }
  }
}
