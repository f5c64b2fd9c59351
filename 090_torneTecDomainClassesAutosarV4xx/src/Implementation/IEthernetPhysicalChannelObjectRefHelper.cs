/*
 * Builds and caches, on first read, the descriptor for the reference interface whose target is an
 * EthernetPhysicalChannel. It realizes four descriptors, itself included, and declares a single
 * required Dest property typed with the physical channel's descriptor. Reading this property
 * therefore also builds the EthernetPhysicalChannel descriptor if that has not happened yet.
 */
using System;
#pragma warning disable
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This utility type contains static methods for accessing the type descriptor for interface <see cref="IEthernetPhysicalChannelObjectRef"/>.
  /// </summary>
  public class IEthernetPhysicalChannelObjectRefHelper
  {
    /// <summary>
    /// Gets the type descriptor for the interface <see cref="IEthernetPhysicalChannelObjectRef"/>.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before the self-add below, so the nested read returns this
          // instance instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(IEthernetPhysicalChannelObjectRef));
          _typeDescriptor.XsdName = "IEthernetPhysicalChannelObjectRef";
          _typeDescriptor.QualifiedName = @"EthernetPhysicalChannelRef";
          _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     EthernetPhysicalChannel";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          {
            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            {
              IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
              propertyDescriptor.Name = "Dest";
              propertyDescriptor.XsdName = @"DEST";
              propertyDescriptor.Description = "Attribute DEST.";
              // Dest points to IEthernetPhysicalChannelHelper.TypeDescriptor, so on first access
              // that helper's whole build runs inside this one.
              propertyDescriptor.TypeDescriptors.Add(IEthernetPhysicalChannelHelper.TypeDescriptor);
              // 1..1 means each reference has exactly one destination. Dest sets no QualifiedName
              // and is identified only by Name and XsdName.
              propertyDescriptor.LowerMultiplicity = 1;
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
