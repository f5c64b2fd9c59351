/*
 * Caches, and on the first read builds, the descriptor for the
 * IInstanceEventInCompositionInstanceRef interface. It realizes itself, the instance-reference
 * base and the AUTOSAR object base, without a variation-point interface. Two properties follow.
 * The first is an ordered, unbounded list of context component-prototype references. The second is
 * an optional reference whose type comes from the RTE-event object-reference helper. Neither
 * property has a Description set.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using DomainClasses.Autosar.Foundation.Implementation;

  public class IInstanceEventInCompositionInstanceRefHelper
  {
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set first, which lets the later self-reference return this object.
          _typeDescriptor = new TypeDescriptor(typeof(IInstanceEventInCompositionInstanceRef));
          _typeDescriptor.XsdName = "IInstanceEventInCompositionInstanceRef";
          _typeDescriptor.QualifiedName = "InstanceEventInCompositionInstanceRef";
          _typeDescriptor.Description = "Interface for class InstanceEventInCompositionInstanceRef.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Reading the property here hits the already-set field, so no second descriptor is
          // created.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          {
            var m = _typeDescriptor.PropertyDescriptors.AddNew();
            // The name uses ContextComponentPrototype, while the similar group helpers use
            // ContextSwComponentPrototype. The XSD name follows the same difference.
            m.Name = @"ContextComponentPrototypeRefs";
            m.XsdName = @"CONTEXT-COMPONENT-PROTOTYPE-REF";
            m.QualifiedName = @"InstanceEventInCompositionInstanceRef.contextComponentPrototype";
            m.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
            m.LowerMultiplicity = 0;
            // The list is unbounded and ordered, and may be empty, because its lower bound is 0.
            m.UpperMultiplicity = int.MaxValue;
            m.IsOrdered = true;
            m.LifeCycleStatus = "valid";
          }
          {
            var m = _typeDescriptor.PropertyDescriptors.AddNew();
            // The target is a reference to an RTE event, which ties this instance reference to the
            // event helpers.
            m.Name = @"TargetEventRef";
            m.XsdName = @"TARGET-EVENT-REF";
            m.QualifiedName = @"InstanceEventInCompositionInstanceRef.targetEvent";
            m.TypeDescriptors.Add(IRteEventObjectRefHelper.TypeDescriptor);
            m.LowerMultiplicity = 0;
            // The event target is optional and holds at most one value.
            m.UpperMultiplicity = 1;
            m.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }

  }
}
