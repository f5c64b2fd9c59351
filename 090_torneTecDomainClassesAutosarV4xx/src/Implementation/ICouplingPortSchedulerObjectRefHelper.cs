/*
 * Lazily builds the descriptor for a reference that targets a coupling-port scheduler. It realizes
 * itself plus the object-reference, reference and AutosarObject interfaces, and defines one
 * required Dest property.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  // ICouplingPortSchedulerObjectRef Type Descriptor:
  // Interface for object reference. Valid target types are:     CouplingPortScheduler
  public class ICouplingPortSchedulerObjectRefHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Setting the field before the nested getter calls below lets the self-reference return
        // this instance instead of recursing.
        if (_typeDescriptor == null)
        {
          // Create Type Descriptor
          _typeDescriptor = new TypeDescriptor(typeof(ICouplingPortSchedulerObjectRef));
          _typeDescriptor.XsdName = "ICouplingPortSchedulerObjectRef";
          _typeDescriptor.QualifiedName = "CouplingPortSchedulerRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     CouplingPortScheduler";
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
          // Dest accepts only the scheduler descriptor; reading it triggers
          // ICouplingPortSchedulerHelper's build if that has not happened yet.
          propertyDescriptor.TypeDescriptors.Add(ICouplingPortSchedulerHelper.TypeDescriptor);
          // Bounds 1 to 1: every such reference must name exactly one destination.
          propertyDescriptor.LowerMultiplicity = 1;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";
        }
        // Later reads skip the block above and return the cached instance to every caller.
        return _typeDescriptor;
      }
    }
  }
}
