/*
 * Lazily builds the scheduler descriptor. It realizes the structural-element interface and the
 * identifiable/referrable chain, and defines one optional PortScheduler value plus an ordered,
 * unbounded list of predecessor references. Building it calls
 * ICouplingPortStructuralElementObjectRefHelper.TypeDescriptor, whose Dest property asks for this
 * descriptor again. That cycle ends because the field is already set. The reference helper
 * therefore receives this same, still-incomplete instance, which is filled in afterwards.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  // ICouplingPortScheduler Type Descriptor:
  // Defines a scheduler for the CouplingPort egress structure.
  public class ICouplingPortSchedulerHelper
  {
    /// <summary>
    /// Becomes non-null before its properties exist, which is what lets the cyclic lookups
    /// terminate.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Create Type Descriptor
          _typeDescriptor = new TypeDescriptor(typeof(ICouplingPortScheduler));
          _typeDescriptor.XsdName = "ICouplingPortScheduler";
          _typeDescriptor.QualifiedName = "CouplingPortScheduler";
          _typeDescriptor.Description = "Defines a scheduler for the CouplingPort egress structure.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Realized Interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Each interface descriptor comes from its helper's lazy getter, so the first read here
          // may build those descriptors too.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortStructuralElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Property PortScheduler
          IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "PortScheduler";
          propertyDescriptor.XsdName = "PORT-SCHEDULER";
          propertyDescriptor.QualifiedName = "CouplingPortScheduler.portScheduler";
          propertyDescriptor.Description = "Defines the schedule algorithm to be used.";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          // Property PredecessorRefs
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "PredecessorRefs";
          propertyDescriptor.XsdName = "PREDECESSOR-REFS";
          propertyDescriptor.QualifiedName = "CouplingPortScheduler.predecessor";
          propertyDescriptor.Description = "Ordered List of predecessor inputs. The first element has the highest priority. The following elements have decreasing priorities.";
          // Each predecessor is typed as a structural-element reference, whose Dest may be a fifo,
          // scheduler or shaper.
          propertyDescriptor.TypeDescriptors.Add(ICouplingPortStructuralElementObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = int.MaxValue;
          // IsOrdered keeps list order meaningful: per the description, index 0 has the highest
          // priority. For example, in [A, B, C], A outranks B and B outranks C.
          propertyDescriptor.IsOrdered = true;
          propertyDescriptor.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
