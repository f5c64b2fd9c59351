/*
 * Lazily builds the cached descriptor for an instance reference to a nested RunnableEntityGroup,
 * and returns that one instance on every read. It realizes itself, the instance-reference base,
 * the AUTOSAR object base and the variation-point interfaces. It then declares an ordered,
 * unbounded list of context component-prototype references and a target group reference. Among the
 * sibling instance-ref helpers, this target reference is the only one that is mandatory. Reading
 * the property may initialize the descriptors of the referenced helpers.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using DomainClasses.Autosar.Foundation.Implementation;

  public class IInnerRunnableEntityGroupInCompositionInstanceRefHelper
  {
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before any helper is read, so the self-reference below returns
          // this object and does not recurse.
          _typeDescriptor = new TypeDescriptor(typeof(IInnerRunnableEntityGroupInCompositionInstanceRef));
          _typeDescriptor.XsdName = "IInnerRunnableEntityGroupInCompositionInstanceRef";
          _typeDescriptor.QualifiedName = "InnerRunnableEntityGroupInCompositionInstanceRef";
          _typeDescriptor.Description = "This meta-class represents the ability to define an InstanceRef to a nested RunnableEntityGroup.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor appears first in its own list of realized interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          {
            // The context path is listed before the target, matching the property order used in
            // the sibling group instance references.
            var m = _typeDescriptor.PropertyDescriptors.AddNew();
            m.Name = @"ContextSwComponentPrototypeRefs";
            m.XsdName = @"CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
            m.QualifiedName = @"InnerRunnableEntityGroupInCompositionInstanceRef.contextSwComponentPrototype";
            m.Description = @"This represents the nested structure of SwComponentPrototypes.";
            m.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
            m.LowerMultiplicity = 0;
            // The upper bound of int.MaxValue means there is no fixed maximum depth of nesting.
            m.UpperMultiplicity = int.MaxValue;
            // The list is ordered, so entry positions matter.
            m.IsOrdered = true;
            m.LifeCycleStatus = "valid";
          }
          {
            var m = _typeDescriptor.PropertyDescriptors.AddNew();
            // The target type is a reference to a RunnableEntityGroup, taken from that
            // object-reference helper.
            m.Name = @"TargetRunnableEntityGroupRef";
            m.XsdName = @"TARGET-RUNNABLE-ENTITY-GROUP-REF";
            m.QualifiedName = @"InnerRunnableEntityGroupInCompositionInstanceRef.targetRunnableEntityGroup";
            m.Description = @"This represents the target association of the InstanceRef.";
            m.TypeDescriptors.Add(IRunnableEntityGroupObjectRefHelper.TypeDescriptor);
            // A lower bound of 1 together with an upper bound of 1 makes the target mandatory:
            // exactly one must be present.
            m.LowerMultiplicity = 1;
            m.UpperMultiplicity = 1;
            m.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }

  }
}
