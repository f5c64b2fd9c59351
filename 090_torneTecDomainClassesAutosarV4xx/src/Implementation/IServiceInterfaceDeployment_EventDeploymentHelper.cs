/*
 * Builds, on first use, the descriptor for IServiceInterfaceDeployment_EventDeployment, the
 * element interface of the event choice collection. It sets the names and description and lists
 * the interfaces the type realizes, but defines no property descriptors. The field is assigned
 * before that list is filled, so the self-reference at the head of the list resolves to the same
 * object instead of recursing.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Interface for the elements in a choice collection. Valid element types are:     DdsEventDeployment     SomeipEventDeployment     UserDefinedEventDeployment
  /// </summary>
  public class IServiceInterfaceDeployment_EventDeploymentHelper
  {
    /// <summary>
    /// Null until the first read; it is set once and then reused.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The one and only type descriptor for objects of type IServiceInterfaceDeployment_EventDeployment.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Create TypeDescriptor
          _typeDescriptor = new TypeDescriptor(typeof(IServiceInterfaceDeployment_EventDeployment));

          // Initialize TypeDescriptor
          _typeDescriptor.XsdName = "IServiceInterfaceDeployment_EventDeployment";
          _typeDescriptor.QualifiedName = "IServiceInterfaceDeployment_EventDeployment";
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     DdsEventDeployment     SomeipEventDeployment     UserDefinedEventDeployment";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";


          // Type descriptor's realized interface descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceDeployment_EventDeploymentHelper.TypeDescriptor);
          // After the self-entry comes the service event deployment descriptor, followed by the
          // identifiable, referrable and variation-point descriptors. There are no packageable or
          // collectable entries.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceEventDeploymentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

        }
        // Returns the cached descriptor, partly filled if the read is nested inside its own build.
        return _typeDescriptor;
      }
    }

  }
}
