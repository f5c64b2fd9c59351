/*
 * Lazily builds the descriptor for a reference to any coupling-port structural element; its Dest
 * property accepts fifo, scheduler or shaper descriptors. It is requested while the scheduler
 * descriptor is being built, and it asks for that scheduler descriptor in turn. It may therefore
 * capture a scheduler instance whose properties are not yet filled in.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  // ICouplingPortStructuralElementObjectRef Type Descriptor:
  // Interface for object reference. Valid target types are:     CouplingPortFifo     CouplingPortScheduler     CouplingPortShaper
  public class ICouplingPortStructuralElementObjectRefHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Assigning the field first makes the self-reference, and any cyclic lookup, return this
        // instance instead of building it again.
        if (_typeDescriptor == null)
        {
          // Create Type Descriptor
          _typeDescriptor = new TypeDescriptor(typeof(ICouplingPortStructuralElementObjectRef));
          _typeDescriptor.XsdName = "ICouplingPortStructuralElementObjectRef";
          _typeDescriptor.QualifiedName = "CouplingPortStructuralElementRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     CouplingPortFifo     CouplingPortScheduler     CouplingPortShaper";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Realized Interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Property Dest
          IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "Dest";
          propertyDescriptor.XsdName = "DEST";
          propertyDescriptor.Description = "Attribute DEST.";
          // The three target descriptors are added in the order fifo, scheduler, shaper, each
          // taken from its helper's lazy getter.
          propertyDescriptor.TypeDescriptors.Add(ICouplingPortFifoHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(ICouplingPortSchedulerHelper.TypeDescriptor);
          propertyDescriptor.TypeDescriptors.Add(ICouplingPortShaperHelper.TypeDescriptor);
          // Exactly one destination is required, whichever of the three types it is.
          propertyDescriptor.LowerMultiplicity = 1;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
        }
        return _typeDescriptor;
      }
    }
  }
}
