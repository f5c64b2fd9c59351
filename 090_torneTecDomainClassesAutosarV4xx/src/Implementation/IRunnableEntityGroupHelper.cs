/*
 * Creates, on first access, the descriptor for the IRunnableEntityGroup interface and caches it.
 * The descriptor lists a long chain of realized interfaces and two unbounded, splittable lists of
 * instance references: one for nested groups and one for member runnable entities. The
 * nested-group references are typed by another helper. That is how the self-nesting of groups is
 * expressed in metadata. The ref helper for this type in turn points back at this descriptor, and
 * the cached field keeps that cycle from looping.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This meta-class represents the ability to define a collection of RunnableEntities. The collection can be nested.
  /// 
  /// </summary>
  public class IRunnableEntityGroupHelper
  {
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor 
    {
      get
      {
        if (_typeDescriptor == null) 
        {
          _typeDescriptor = new TypeDescriptor(typeof(IRunnableEntityGroup));
          _typeDescriptor.XsdName = "IRunnableEntityGroup";
          _typeDescriptor.QualifiedName = "RunnableEntityGroup";
          _typeDescriptor.Description = "This meta-class represents the ability to define a collection of RunnableEntities. The collection can be nested.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
        
          // The realized-interface order starts with the descriptor itself, then the
          // structure-element, classifier and feature helpers, and ends with the referrable and
          // variation-point helpers. The list records them in exactly the order added.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
              
          // The local is named runnableEntityGroup, while the registered Name is
          // "RunnableEntityGroupIrefs" and the QualifiedName keeps the shorter
          // "runnableEntityGroup".
          IPropertyDescriptor runnableEntityGroup = _typeDescriptor.PropertyDescriptors.AddNew();
          runnableEntityGroup.Name = "RunnableEntityGroupIrefs";
          runnableEntityGroup.XsdName = "RUNNABLE-ENTITY-GROUP-IREFS";
          runnableEntityGroup.QualifiedName = "RunnableEntityGroup.runnableEntityGroup";
          runnableEntityGroup.Description = "This represents the ability to define nested groups of RunnableEntitys.";
          runnableEntityGroup.TypeDescriptors.Add(IInnerRunnableEntityGroupInCompositionInstanceRefHelper.TypeDescriptor);
          runnableEntityGroup.LowerMultiplicity = 0;
          // A lower bound of 0 with int.MaxValue as the upper bound makes this an optional list of
          // any length. RunnableEntityIrefs below uses the same bounds.
          runnableEntityGroup.UpperMultiplicity = int.MaxValue;
          runnableEntityGroup.IsSplitable = true;
          // The split key is a comma-separated list of three paths: context prototype, target
          // group and the variation point's short label. Entries are told apart by the combination
          // of these three.
          runnableEntityGroup.Splitkey = "runnableEntityGroup.contextSwComponentPrototype, runnableEntityGroup.targetRunnableEntityGroup, runnableEntityGroup.variationPoint.shortLabel";
          // Both list properties in this descriptor carry "preCompileTime" as their latest binding
          // time, stored as a string.
          runnableEntityGroup.LatestBindingTime = "preCompileTime";
          runnableEntityGroup.LifeCycleStatus = "valid";
          
          IPropertyDescriptor runnableEntity = _typeDescriptor.PropertyDescriptors.AddNew();
          runnableEntity.Name = "RunnableEntityIrefs";
          runnableEntity.XsdName = "RUNNABLE-ENTITY-IREFS";
          runnableEntity.QualifiedName = "RunnableEntityGroup.runnableEntity";
          runnableEntity.Description = "This represents a collection of RunnableEntitys that belong to the enclosing RunnableEntityGroup.";
          runnableEntity.TypeDescriptors.Add(IRunnableEntityInCompositionInstanceRefHelper.TypeDescriptor);
          runnableEntity.LowerMultiplicity = 0;
          runnableEntity.UpperMultiplicity = int.MaxValue;
          runnableEntity.IsSplitable = true;
          // This key mirrors the nested-group key, with targetRunnableEntity in place of
          // targetRunnableEntityGroup as the second path.
          runnableEntity.Splitkey = "runnableEntity.contextSwComponentPrototype, runnableEntity.targetRunnableEntity, runnableEntity.variationPoint.shortLabel";
          runnableEntity.LatestBindingTime = "preCompileTime";
          runnableEntity.LifeCycleStatus = "valid";
        
        }
        return _typeDescriptor;
      }
    }
  }
}
