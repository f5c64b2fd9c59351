/*
 * Lazily builds and caches the descriptor for the conditional physical-channel reference wrapper.
 * Its single property, PhysicalChannelRef, is typed by the descriptor from
 * IPhysicalChannelObjectRefHelper. The first read here therefore also builds that reference
 * descriptor and, through its Dest property, the six channel descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for interface IPhysicalChannelRefConditional.
  /// </summary>
  public class IPhysicalChannelRefConditionalHelper
  {
    /// <summary>
    /// Null until first access; afterwards the getter returns this instance unchanged.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets static descriptor for type "IPhysicalChannelRefConditional".
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(IPhysicalChannelRefConditional))
          {
            XsdName = @"IPhysicalChannelRefConditional",
            QualifiedName = "PhysicalChannelRefConditional",
            Description = @"This element was generated/modified due to an atpVariation stereotype.",
            IsInterface = true,
            LifeCycleStatus = "valid"
          };
          // Resolves to the instance just assigned to the field, so the descriptor becomes one of
          // its own realized interfaces without recursing.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "PhysicalChannelRef";
            propertyDescriptor.XsdName = @"PHYSICAL-CHANNEL-REF";
            propertyDescriptor.QualifiedName = "PhysicalChannel";
            // The property holds a reference descriptor, not a channel descriptor, so its value is
            // a reference whose Dest names the channel.
            propertyDescriptor.TypeDescriptors.Add(IPhysicalChannelObjectRefHelper.TypeDescriptor);
            // Exactly one reference is expected.
            propertyDescriptor.LowerMultiplicity = 1;
            propertyDescriptor.UpperMultiplicity = 1;
            // This is the only property in the shown helpers flagged as an identity contributor;
            // every other property leaves the flag unset.
            propertyDescriptor.IsIdentityContributor = true;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        }
        return _typeDescriptor;
      }
    }
  }
}
