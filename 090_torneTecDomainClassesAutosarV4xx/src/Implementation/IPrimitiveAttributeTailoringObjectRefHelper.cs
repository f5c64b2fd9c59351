/*
 * Builds lazily, and caches, the descriptor of the reference type whose target is a
 * PrimitiveAttributeTailoring; PrimitiveAttributeCondition uses this type for its attribute
 * reference. It lists itself plus the object reference, ref and base object descriptors as
 * realized interfaces. It adds one mandatory Dest property typed by the tailoring helper.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
  /// <summary>
  /// Utility class for helping out with IPrimitiveAttributeTailoringObjectRef interface object(s).
  /// </summary>
  public class IPrimitiveAttributeTailoringObjectRefHelper {

    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Type descriptor defining properties for the AUTOSAR Automotive Dimension Domainclass library.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get 
      {
        if (null == _typeDescriptor)
        {
          // Set before it is filled, so the self-entry below returns this instance instead of
          // entering the build again.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPrimitiveAttributeTailoringObjectRef));
          _typeDescriptor.XsdName = "IPrimitiveAttributeTailoringObjectRef";
          _typeDescriptor.QualifiedName = "PrimitiveAttributeTailoringRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     PrimitiveAttributeTailoring";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Self-entry, which returns the instance just assigned.
          _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor );
          _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
          
          IPropertyDescriptor propertyDescriptor;

          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "Dest";
          propertyDescriptor.XsdName = "DEST";
          propertyDescriptor.Description = "Attribute DEST.";
          // The type of Dest is the tailoring descriptor, built on demand if no earlier caller has
          // built it. No QualifiedName is set for this property.
          propertyDescriptor.TypeDescriptors.Add( torneTec.DomainClasses.Autosar.V4xx.Implementation.IPrimitiveAttributeTailoringHelper.TypeDescriptor );
          // Bounds of 1..1 mean every such reference names exactly one target.
          propertyDescriptor.LowerMultiplicity = 1;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
          
        }

        return _typeDescriptor;
      }
    }
  }
}
