/*
 * Lazily builds the shaper descriptor, which realizes the structural-element interface and the
 * identifiable/referrable chain. It defines two properties: an idle-slope value and a reference to
 * a predecessor fifo. The type and both properties carry the lifecycle status "obsolete", while
 * every other descriptor in these helpers is marked "valid".
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  // ICouplingPortShaper Type Descriptor:
  // Defines a shaper for the CouplingPort egress structure.
  public class ICouplingPortShaperHelper
  {
    /// <summary>
    /// Null until first read, then the cached instance reused by every later read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Create Type Descriptor
          _typeDescriptor = new TypeDescriptor(typeof(ICouplingPortShaper));
          _typeDescriptor.XsdName = "ICouplingPortShaper";
          _typeDescriptor.QualifiedName = "CouplingPortShaper";
          _typeDescriptor.Description = "Defines a shaper for the CouplingPort egress structure.";
          _typeDescriptor.IsInterface = true;
          // The type itself is flagged obsolete, yet ICouplingPortStructuralElementObjectRefHelper
          // still lists this descriptor as a Dest target.
          _typeDescriptor.LifeCycleStatus = "obsolete";

          // Realized Interfaces
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortStructuralElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          // Property IdleSlope
          IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "IdleSlope";
          propertyDescriptor.XsdName = "IDLE-SLOPE";
          propertyDescriptor.QualifiedName = "CouplingPortShaper.idleSlope";
          // The description text repeats the obsolete status in brackets, in addition to the
          // LifeCycleStatus field set below.
          propertyDescriptor.Description = "Defines the increase of credit in bits per second for the AVB shaper. [LifeCycleStatus = OBSOLETE!!!]";
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "obsolete";

          // Property PredecessorFifoRef
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "PredecessorFifoRef";
          propertyDescriptor.XsdName = "PREDECESSOR-FIFO-REF";
          propertyDescriptor.QualifiedName = "CouplingPortShaper.predecessorFifo";
          propertyDescriptor.Description = "Defines the CouplingPortFifo which provides the input to this shaper. [LifeCycleStatus = OBSOLETE!!!]";
          // The fifo reference type comes from ICouplingPortFifoObjectRefHelper, whose getter runs
          // at this point if no earlier read built it.
          propertyDescriptor.TypeDescriptors.Add(ICouplingPortFifoObjectRefHelper.TypeDescriptor);
          // The predecessor fifo is optional, at most one, as it is obsolete.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "obsolete";
        }
        // Every read after the first returns the same object, including its obsolete flags.
        return _typeDescriptor;
      }
    }
  }
}
