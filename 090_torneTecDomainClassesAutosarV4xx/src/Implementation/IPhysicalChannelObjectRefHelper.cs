/*
 * Builds, once per process, the metadata descriptor for the physical-channel reference interface
 * and returns the same instance on every later read. The getter first creates the descriptor, then
 * records the interfaces it realizes by reading other helpers' descriptors. It then adds one
 * required Dest property whose allowed target types come from six channel helpers' descriptors.
 * The first read here therefore also triggers lazy construction of all those helpers' descriptors.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for interface IPhysicalChannelObjectRef.
  /// </summary>
  public class IPhysicalChannelObjectRefHelper
  {
    /// <summary>
    /// Cached descriptor. It stays null until the first read of TypeDescriptor and is then kept for
    /// the life of the process.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets static descriptor for type "IPhysicalChannelObjectRef".
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before any Add call. The self-reference below, and any helper
          // that reads back into this getter, then see a non-null field instead of recursing into
          // construction again.
          _typeDescriptor = new TypeDescriptor(typeof(IPhysicalChannelObjectRef))
          {
            XsdName = @"IPhysicalChannelObjectRef",
            QualifiedName = "PhysicalChannelRef",
            Description = @"Interface for object reference. Valid target types are:     CanPhysicalChannel     EthernetPhysicalChannel     FlexrayPhysicalChannel     LinPhysicalChannel     TtcanPhysicalChannel     UserDefinedPhysicalChannel",
            IsInterface = true,
            LifeCycleStatus = "valid"
          };
          // Reads this same getter. Because the field is already set, it returns the descriptor
          // under construction, so the descriptor lists itself first among its realized
          // interfaces.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "Dest";
            propertyDescriptor.XsdName = @"DEST";
            propertyDescriptor.Description = @"Attribute DEST.";
            // Dest accepts only the types whose descriptors are added here. The six added match
            // the six target types named in the Description text.
            propertyDescriptor.TypeDescriptors.Add(ICanPhysicalChannelHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(IEthernetPhysicalChannelHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(IFlexrayPhysicalChannelHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(ILinPhysicalChannelHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(ITtcanPhysicalChannelHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(IUserDefinedPhysicalChannelHelper.TypeDescriptor);
            // A lower and upper bound of 1 make Dest required and single-valued.
            propertyDescriptor.LowerMultiplicity = 1;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        }
        // Later reads skip the block above and return the cached descriptor as already built.
        return _typeDescriptor;
      }
    }
  }
}
