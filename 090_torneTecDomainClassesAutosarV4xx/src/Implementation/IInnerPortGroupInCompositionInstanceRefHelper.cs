/*
 * Caches one descriptor for the IInnerPortGroupInCompositionInstanceRef interface and builds it on
 * the first read. The interface realizes itself, the instance-reference base and the AUTOSAR
 * object base, but not the variation-point interface that several sibling instance-ref helpers
 * include. It registers an ordered, unbounded list of context component-prototype references and
 * an optional single reference to a target PortGroup. Both element types come from other helpers'
 * cached descriptors.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using DomainClasses.Autosar.Foundation.Implementation;

  public class IInnerPortGroupInCompositionInstanceRefHelper
  {
    private static ITypeDescriptor _typeDescriptor = null;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IInnerPortGroupInCompositionInstanceRef));
          _typeDescriptor.XsdName = "IInnerPortGroupInCompositionInstanceRef";
          _typeDescriptor.QualifiedName = "InnerPortGroupInCompositionInstanceRef";
          // The type description is a placeholder sentence, not model documentation.
          _typeDescriptor.Description = "Interface for class InnerPortGroupInCompositionInstanceRef.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The entry is added while the field is already set, so the descriptor contains itself
          // as the first realized interface.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

          {
            var m = _typeDescriptor.PropertyDescriptors.AddNew();
            // The property name is plural, while the XSD name is the singular CONTEXT-REF. The two
            // names do not follow the same rule.
            m.Name = @"ContextRefs";
            m.XsdName = @"CONTEXT-REF";
            m.QualifiedName = @"InnerPortGroupInCompositionInstanceRef.context";
            // No Description is set on this property, so it keeps whatever default the descriptor
            // object has.
            m.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
            m.LowerMultiplicity = 0;
            // The unbounded, ordered list allows any number of prototypes in the context path,
            // including none.
            m.UpperMultiplicity = int.MaxValue;
            m.IsOrdered = true;
            m.LifeCycleStatus = "valid";
          }
          {
            var m = _typeDescriptor.PropertyDescriptors.AddNew();
            m.Name = @"TargetRef";
            m.XsdName = @"TARGET-REF";
            m.QualifiedName = @"InnerPortGroupInCompositionInstanceRef.target";
            // The at-most-one rule per contained prototype exists only in this text. The
            // multiplicity set below limits only the number of targets on one instance reference.
            m.Description = @"Links a PortGroup in a composition to another PortGroup, that is defined in a component which is part of this CompositionSwComponentType. There shall be at most one innerGroup per contained SwComponentPrototype.";
            m.TypeDescriptors.Add(IPortGroupObjectRefHelper.TypeDescriptor);
            m.LowerMultiplicity = 0;
            // A target may be omitted, and at most one may be given.
            m.UpperMultiplicity = 1;
            m.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }

  }
}
