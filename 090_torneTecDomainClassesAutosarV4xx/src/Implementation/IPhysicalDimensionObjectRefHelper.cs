/*
 * Lazily builds the descriptor for a reference to a physical dimension; both reference properties
 * in IPhysicalDimensionMappingHelper use it as their type. It realizes the same four interfaces as
 * the other object-reference helpers, itself included. It declares one required Dest property
 * targeting the IPhysicalDimensionHelper descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for interface IPhysicalDimensionObjectRef.
  /// </summary>
  public class IPhysicalDimensionObjectRefHelper
  {
    /// <summary>
    /// Cached descriptor, set on the first read and reused afterwards.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets static descriptor for type "IPhysicalDimensionObjectRef".
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned first, so the self-reference below finds a non-null field.
          _typeDescriptor = new TypeDescriptor(typeof(IPhysicalDimensionObjectRef))
          {
            XsdName = @"IPhysicalDimensionObjectRef",
            QualifiedName = "PhysicalDimensionRef",
            Description = @"Interface for object reference. Valid target types are:     PhysicalDimension",
            IsInterface = true,
            LifeCycleStatus = "valid"
          };
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "Dest";
            propertyDescriptor.XsdName = @"DEST";
            propertyDescriptor.Description = @"Attribute DEST.";
            // Building this property constructs the dimension descriptor, with its seven exponent
            // properties, if nothing has read it yet.
            propertyDescriptor.TypeDescriptors.Add(IPhysicalDimensionHelper.TypeDescriptor);
            // Exactly one destination is required.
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
