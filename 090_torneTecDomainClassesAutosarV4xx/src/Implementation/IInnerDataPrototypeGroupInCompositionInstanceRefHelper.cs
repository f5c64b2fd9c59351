/*
 * Lazily creates and caches the descriptor for an instance reference that points to a nested
 * DataPrototypeGroup. The descriptor realizes itself, the instance-reference base, the AUTOSAR
 * object base and the variation-point interfaces. It then adds two property descriptors. The first
 * is an ordered, unbounded list of context references to software component prototypes. The second
 * is an optional single reference to the target group. The type of each property comes from the
 * TypeDescriptor of another helper, so reading this property also initializes those helpers.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using DomainClasses.Autosar.Foundation.Implementation;

  public class IInnerDataPrototypeGroupInCompositionInstanceRefHelper
  {
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IInnerDataPrototypeGroupInCompositionInstanceRef));
          _typeDescriptor.XsdName = "IInnerDataPrototypeGroupInCompositionInstanceRef";
          _typeDescriptor.QualifiedName = "InnerDataPrototypeGroupInCompositionInstanceRef";
          _typeDescriptor.Description = "This meta-class represents the ability to define an InstanceRef to a nested DataPrototypeGroup";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // This self-reference returns the object under construction, because the field was
          // assigned two steps earlier.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          {
            // The context list is added before the target, and that is the order in which code
            // enumerating the properties sees them.
            var m = _typeDescriptor.PropertyDescriptors.AddNew();
            m.Name = @"ContextSwComponentPrototypeRefs";
            m.XsdName = @"CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
            m.QualifiedName = @"InnerDataPrototypeGroupInCompositionInstanceRef.contextSwComponentPrototype";
            m.Description = @"This represents the nested structure of SwComponentPrototypes.";
            // The element type is taken from the object-reference helper, so each list entry
            // describes a reference rather than an embedded prototype.
            m.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
            m.LowerMultiplicity = 0;
            // An upper bound of int.MaxValue marks the list as unbounded. For example, a path
            // through three nested prototypes gives three entries.
            m.UpperMultiplicity = int.MaxValue;
            // The list is marked ordered, so the position of each context entry is kept as part of
            // the path.
            m.IsOrdered = true;
            m.LifeCycleStatus = "valid";
          }
          {
            // The target is optional here (0..1), whereas the runnable-entity-group sibling
            // requires exactly one target.
            var m = _typeDescriptor.PropertyDescriptors.AddNew();
            m.Name = @"TargetDataPrototypeGroupRef";
            m.XsdName = @"TARGET-DATA-PROTOTYPE-GROUP-REF";
            m.QualifiedName = @"InnerDataPrototypeGroupInCompositionInstanceRef.targetDataPrototypeGroup";
            m.Description = @"This represents the target of the InstanceRef";
            m.TypeDescriptors.Add(IDataPrototypeGroupObjectRefHelper.TypeDescriptor);
            m.LowerMultiplicity = 0;
            m.UpperMultiplicity = 1;
            m.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }

  }
}
