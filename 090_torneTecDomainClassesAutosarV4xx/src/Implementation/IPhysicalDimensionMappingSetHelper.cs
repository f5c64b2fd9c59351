/*
 * Lazily builds the descriptor for a packageable container of physical dimension mappings. Its
 * only property is an unbounded list whose element type comes from
 * IPhysicalDimensionMappingHelper. The first read here therefore builds the whole chain: the
 * mapping, dimension reference and dimension descriptors.
 * IPhysicalDimensionMappingSetObjectRefHelper points its Dest property at this descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for interface IPhysicalDimensionMappingSet.
  /// </summary>
  public class IPhysicalDimensionMappingSetHelper
  {
    /// <summary>
    /// Cached after the first read. The getter never rebuilds it while it is non-null.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets static descriptor for type "IPhysicalDimensionMappingSet".
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned before the Add calls, so the self-reference below returns this object and
          // does not recurse.
          _typeDescriptor = new TypeDescriptor(typeof(IPhysicalDimensionMappingSet))
          {
            XsdName = @"IPhysicalDimensionMappingSet",
            QualifiedName = "PhysicalDimensionMappingSet",
            Description = @"This class represents a container for a list of mappings between PhysicalDimensions.",
            IsInterface = true,
            LifeCycleStatus = "valid"
          };
          // Adds the self-reference first, then nine helper descriptors in the same order as the
          // list used by IPhysicalDimensionHelper.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "PhysicalDimensionMappings";
            propertyDescriptor.XsdName = @"PHYSICAL-DIMENSION-MAPPINGS";
            propertyDescriptor.QualifiedName = "PhysicalDimensionMappingSet.physicalDimensionMapping";
            propertyDescriptor.Description = @"This aggregation represents a concrete collections of PhysicalDimensionMappings in the context of one PhysicalDimensionMappingSet.";
            // Mappings are typed directly by the mapping descriptor, not through a reference
            // descriptor as the single-valued reference properties elsewhere are.
            propertyDescriptor.TypeDescriptors.Add(IPhysicalDimensionMappingHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // A lower bound of 0 and an upper bound of int.MaxValue allow any number of mappings,
            // including none; int.MaxValue serves as the open upper bound.
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}
