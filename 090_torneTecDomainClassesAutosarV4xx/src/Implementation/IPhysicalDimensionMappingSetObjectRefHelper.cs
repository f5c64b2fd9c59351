/*
 * Lazily builds the descriptor for a reference to a physical dimension mapping set. It realizes
 * the generic reference interfaces and has one required Dest property. The only allowed target for
 * Dest is the IPhysicalDimensionMappingSetHelper descriptor, so the first read builds that set
 * descriptor and the mapping chain behind it.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for interface IPhysicalDimensionMappingSetObjectRef.
  /// </summary>
  public class IPhysicalDimensionMappingSetObjectRefHelper
  {
    /// <summary>
    /// Null until first access, then returned unchanged.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets static descriptor for type "IPhysicalDimensionMappingSetObjectRef".
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IPhysicalDimensionMappingSetObjectRef))
          {
            XsdName = @"IPhysicalDimensionMappingSetObjectRef",
            QualifiedName = "PhysicalDimensionMappingSetRef",
            Description = @"Interface for object reference. Valid target types are:     PhysicalDimensionMappingSet",
            IsInterface = true,
            LifeCycleStatus = "valid"
          };
          // The field is already set, so this returns the descriptor under construction and makes
          // it one of its own realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "Dest";
            propertyDescriptor.XsdName = @"DEST";
            propertyDescriptor.Description = @"Attribute DEST.";
            // A single target type, matching the one type named in the Description text.
            propertyDescriptor.TypeDescriptors.Add(IPhysicalDimensionMappingSetHelper.TypeDescriptor);
            // Bounds of 1..1 mean the descriptor requires exactly one destination.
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
