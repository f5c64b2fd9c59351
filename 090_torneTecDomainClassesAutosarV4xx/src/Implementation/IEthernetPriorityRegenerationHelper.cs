/*
 * Builds and caches, on first read, the descriptor for the priority regeneration interface, which
 * replaces an ingress priority with a regenerated one. Besides itself, it realizes three
 * descriptors and declares two optional properties that carry no target type. The first read fills
 * the private static field and later reads return the same instance.
 */
#pragma warning disable
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This utility type contains static methods for accessing the type descriptor for interface <see cref="IEthernetPriorityRegeneration"/>.
  /// </summary>
  public class IEthernetPriorityRegenerationHelper
  {
    /// <summary>
    /// Gets the type descriptor for the interface <see cref="IEthernetPriorityRegeneration"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigning the field first lets the self-add below read back this same instance rather
          // than starting a second build.
          _typeDescriptor = new TypeDescriptor(typeof(IEthernetPriorityRegeneration));
          _typeDescriptor.XsdName = "IEthernetPriorityRegeneration";
          _typeDescriptor.QualifiedName = @"EthernetPriorityRegeneration";
          _typeDescriptor.Description = "Defines a priority regeneration where the ingressPriority is replaced by regeneratedPriority. The ethernetPriorityRegeneration is optional in case no priority regeneration shall be performed. In case a ethernetPriorityRegeneration is defined it shall have 8 mappings, one for each priority.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          {
            // The realized list here is short: itself plus the referrable, referrable-object and
            // base object descriptors. It has no identifiable or variation point entries.
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            {
              IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              propertyDescriptor.Name = "IngressPriority";
              propertyDescriptor.XsdName = @"INGRESS-PRIORITY";
              propertyDescriptor.QualifiedName = "EthernetPriorityRegeneration.ingressPriority";
              // The 0-7 range exists only in the description text. Neither this property nor the
              // next sets any value bounds, so this descriptor does not reject an out-of-range
              // priority.
              propertyDescriptor.Description = "Message priority of the incoming message. range: 0-7";
              // No entry is added to TypeDescriptors, so unlike the reference and aggregate
              // properties elsewhere, this property names no target type. It is optional (0..1).
              propertyDescriptor.LowerMultiplicity = 0;
              propertyDescriptor.UpperMultiplicity = 1;
              propertyDescriptor.LifeCycleStatus = @"valid";
            }
            {
              IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              propertyDescriptor.Name = "RegeneratedPriority";
              propertyDescriptor.XsdName = @"REGENERATED-PRIORITY";
              propertyDescriptor.QualifiedName = "EthernetPriorityRegeneration.regeneratedPriority";
              propertyDescriptor.Description = "Regenerated message priority. range: 0-7";
              // Both priorities are optional one by one. The type description's rule of eight
              // mappings, one per priority, is not expressed by any field set here.
              propertyDescriptor.LowerMultiplicity = 0;
              propertyDescriptor.UpperMultiplicity = 1;
              propertyDescriptor.LifeCycleStatus = @"valid";
            }
          }
        }
        return _typeDescriptor;
      }
    }
    private static ITypeDescriptor _typeDescriptor;
  }
}
