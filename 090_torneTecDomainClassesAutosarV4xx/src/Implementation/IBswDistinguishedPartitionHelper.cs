/*
 * Lazily builds and caches the descriptor for the IBswDistinguishedPartition interface, giving its
 * XSD and qualified names and the interfaces it realizes. It declares no properties of its own.
 * The object-reference helper for this type uses this descriptor as the target of its Dest
 * property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Reflection.Emit;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using IAutosarObjectHelper = torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;
  
  public class IBswDistinguishedPartitionHelper
  {
    private static ITypeDescriptor _typeDescriptor;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigning the field before configuring it lets the self-reference below return this
          // same object rather than calling back into construction.
          _typeDescriptor = new TypeDescriptor(typeof(IBswDistinguishedPartition));
          _typeDescriptor.XsdName = "IBswDistinguishedPartition";
          _typeDescriptor.QualifiedName = "BswDistinguishedPartition";
          _typeDescriptor.Description = "Each instance of this meta-class represents an abstract partition in which context the code of the enclosing BswModuleBehavior can be executed. The intended use case is to distinguish between several partitions in order to implement different behavior per partition, for example to behave either as a master or satellite in a multicore ECU with shared BSW code.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The first entry is this descriptor itself; the rest are the referrable, object and
          // variation-point interfaces it inherits.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }
        // After the first call this returns the cached instance without touching the other helpers
        // again.
        return _typeDescriptor;
      }
    }
  }
}
