/*
 * Builds, on first use, the descriptor for IServiceInterfaceElementMapping. It sets the names and
 * description and lists the interfaces the type realizes, but adds no property descriptors. The
 * field is assigned before the list is filled, so the self-entry and any nested read that leads
 * back here return that same object instead of recursing. Its realized interfaces include the
 * packageable and collectable descriptors, which the choice-element descriptors lack.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This abstract meta-class acts as base class for the mapping of specific elements of a ServiceInterface.
  /// </summary>
  public class IServiceInterfaceElementMappingHelper
  {
    /// <summary>
    /// Null until the first read; from then on it is the shared descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The one and only type descriptor for objects of type IServiceInterfaceElementMapping.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Create TypeDescriptor
          _typeDescriptor = new TypeDescriptor(typeof(IServiceInterfaceElementMapping));

          // Initialize TypeDescriptor
          _typeDescriptor.XsdName = "IServiceInterfaceElementMapping";
          _typeDescriptor.QualifiedName = "ServiceInterfaceElementMapping";
          _typeDescriptor.Description = "This abstract meta-class acts as base class for the mapping of specific elements of a ServiceInterface.";
          // Marks the described IServiceInterfaceElementMapping type as an interface; the helper
          // class itself is not one.
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";


          // Type descriptor's realized interface descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceElementMappingHelper.TypeDescriptor);
          // This chain starts after the self-entry with the GalroDorElement descriptor, then the
          // packageable and collectable descriptors, and ends with variation points.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

        }
        // Returns the cached descriptor on every call after the first.
        return _typeDescriptor;
      }
    }

  }
}
