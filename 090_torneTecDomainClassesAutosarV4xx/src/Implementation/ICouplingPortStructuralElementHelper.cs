/*
 * Lazily builds the descriptor for the common structural-element interface. It adds no properties
 * of its own and only lists itself and the identifiable, multilanguage-referrable, referrable,
 * AutosarReferrableObject and AutosarObject interfaces.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  // ICouplingPortStructuralElement Type Descriptor:
  // General class to define structural elements a CouplingPort may consist of.
  public class ICouplingPortStructuralElementHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The field is assigned before the self-reference Add, so that re-entrant call returns
        // this instance rather than recursing.
        if (_typeDescriptor == null)
        {
          // Create Type Descriptor
          _typeDescriptor = new TypeDescriptor(typeof(ICouplingPortStructuralElement));
          _typeDescriptor.XsdName = "ICouplingPortStructuralElement";
          _typeDescriptor.QualifiedName = "CouplingPortStructuralElement";
          _typeDescriptor.Description = "General class to define structural elements a CouplingPort may consist of.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";

          // Realized Interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // The scheduler and shaper descriptors list this descriptor and then repeat these same
          // five interfaces after it.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        // Returns the cached instance, whose property list stays empty.
        return _typeDescriptor;
      }
    }
  }
}
