/*
 * Describes, through a lazily created descriptor, a mapping that pairs mode declarations: a list
 * of first modes and a single second mode. On the first read, TypeDescriptor records names and
 * status and registers nine realized interface descriptors. It then adds FirstModeRefs and
 * SecondModeRef, both typed by the mode declaration object reference descriptor.
 * IModeDeclarationMappingSetHelper uses this descriptor as the element type of its
 * ModeDeclarationMappings list, so building that helper also builds this one.
 */
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <design>
  /// This meta-class implements a concrete mapping of two ModeDeclarations.
  /// </design>
  public class IModeDeclarationMappingHelper
  {
    /// <summary>
    /// Null until the first read; after that it holds the single shared descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Set before the self entry on the next lines, so reading this class's own
          // TypeDescriptor there returns this object.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IModeDeclarationMapping));
          _typeDescriptor.XsdName = "IModeDeclarationMapping";
          _typeDescriptor.QualifiedName = @"ModeDeclarationMapping";
          _typeDescriptor.Description = @"This meta-class implements a concrete mapping of two ModeDeclarations.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationMappingHelper.TypeDescriptor);
          // The nine Adds run in this order; each one builds the named helper's descriptor if it
          // is still null.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          {
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            // The plural name and XSD tag match the list multiplicity set below.
            propertyDescriptor.Name = @"FirstModeRefs";
            propertyDescriptor.XsdName = @"FIRST-MODE-REFS";
            propertyDescriptor.QualifiedName = @"ModeDeclarationMapping.firstMode";
            propertyDescriptor.Description = @"This represents the first ModeDeclaration of the ModeDeclarationMapping. This reference has the multiplicity 0 ..* to support use cases where e.g. one mode of the mode user is mapped to several modes of the mode manager.";
            propertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // 0..int.MaxValue marks an unbounded list. For example, one user mode mapped to three
            // manager modes gives three entries here, while SecondModeRef still holds at most one.
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
          {
            // A separate block, so this second propertyDescriptor local does not clash with the
            // first.
            torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SecondModeRef";
            propertyDescriptor.XsdName = @"SECOND-MODE-REF";
            propertyDescriptor.QualifiedName = @"ModeDeclarationMapping.secondMode";
            propertyDescriptor.Description = @"This represents the second ModeDeclaration of the ModeDeclarationMapping.";
            // Uses the same element descriptor as FirstModeRefs, so both sides point at mode
            // declarations through object references.
            propertyDescriptor.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IModeDeclarationObjectRefHelper.TypeDescriptor);
            // 0..1: the second side may be missing, in contrast to the unbounded first side.
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = @"valid";
          }
        }

        return _typeDescriptor;
      }
    }
  }
}
