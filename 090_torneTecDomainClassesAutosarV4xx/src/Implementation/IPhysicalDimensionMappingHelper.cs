/*
 * Lazily builds the descriptor for a mapping between two physical dimensions. It has two optional
 * reference properties, first and second, each typed by the IPhysicalDimensionObjectRefHelper
 * descriptor. Its first read therefore also builds that reference descriptor and, through its Dest
 * property, the physical dimension descriptor. IPhysicalDimensionMappingSetHelper uses this
 * descriptor as the element type of its mappings list.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for interface IPhysicalDimensionMapping.
  /// </summary>
  public class IPhysicalDimensionMappingHelper
  {
    /// <summary>
    /// Null until first access, then reused for every call.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets static descriptor for type "IPhysicalDimensionMapping".
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IPhysicalDimensionMapping))
          {
            XsdName = @"IPhysicalDimensionMapping",
            QualifiedName = "PhysicalDimensionMapping",
            Description = @"This class represents a specific mapping between two PhysicalDimensions.",
            IsInterface = true,
            LifeCycleStatus = "valid"
          };
          // Returns the instance assigned just above, so the descriptor is listed among its own
          // realized interfaces without further construction.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "FirstPhysicalDimensionRef";
            propertyDescriptor.XsdName = @"FIRST-PHYSICAL-DIMENSION-REF";
            propertyDescriptor.QualifiedName = "PhysicalDimensionMapping.firstPhysicalDimension";
            propertyDescriptor.Description = @"This represents the first PhysicalDimension of the enclosing PhysicalDimensionMapping.";
            // Holds a reference descriptor rather than the dimension descriptor itself, so the
            // stored value is a reference that resolves to a dimension.
            propertyDescriptor.TypeDescriptors.Add(IPhysicalDimensionObjectRefHelper.TypeDescriptor);
            // Bounds of 0..1 let a mapping omit either side. The two reference blocks differ only
            // in Name, XsdName and QualifiedName.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "SecondPhysicalDimensionRef";
            propertyDescriptor.XsdName = @"SECOND-PHYSICAL-DIMENSION-REF";
            propertyDescriptor.QualifiedName = "PhysicalDimensionMapping.secondPhysicalDimension";
            propertyDescriptor.Description = @"This represents the first PhysicalDimension of the enclosing PhysicalDimensionMapping.";
            propertyDescriptor.TypeDescriptors.Add(IPhysicalDimensionObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        }
        // Returns the cached descriptor. Both reference properties are present from the first read
        // on.
        return _typeDescriptor;
      }
    }
  }
}
