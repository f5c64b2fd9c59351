/*
 * Provides the lazily initialised descriptor for a container type that owns mode declaration
 * mappings. On its first read, TypeDescriptor sets names and status and adds twelve realized
 * interface descriptors, beginning with its own. It then defines one list property,
 * ModeDeclarationMappings, whose element type comes from IModeDeclarationMappingHelper. The
 * reference in IModeDeclarationMappingSetObjectRefHelper points at this descriptor through its
 * Dest property.
 */
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <design>
  /// This meta-class implements a container for ModeDeclarationGroupMappings
  /// </design>
  public class IModeDeclarationMappingSetHelper
  {
    /// <summary>
    /// Null before the first read of TypeDescriptor; it is shared by all later reads.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigned first so the self entry below returns this same object instead of recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationMappingSet));
          _typeDescriptor.XsdName = "IModeDeclarationMappingSet";
          _typeDescriptor.QualifiedName = @"ModeDeclarationMappingSet";
          _typeDescriptor.Description = @"This meta-class implements a container for ModeDeclarationGroupMappings";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationMappingSetHelper.TypeDescriptor);
          // Twelve Adds follow, one per line. Each reads a helper's descriptor and builds it on
          // demand if it is still null.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"ModeDeclarationMappings";
            propertyDescriptor.XsdName = @"MODE-DECLARATION-MAPPINGS";
            propertyDescriptor.QualifiedName = @"ModeDeclarationMappingSet.modeDeclarationMapping";
            propertyDescriptor.Description = @"This represents the collection of ModeDeclarationMappings owned by the enclosing ModeDeclarationMappingSet.";
            // Reading the mapping helper here can start a chain of builds: the mapping descriptor,
            // then the mode declaration reference descriptor, then the mode declaration
            // descriptor.
            propertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationMappingHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // 0..int.MaxValue: both an empty set and a set with many mappings fit these bounds.
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
        }

        return _typeDescriptor;
      }
    }
  }
}
