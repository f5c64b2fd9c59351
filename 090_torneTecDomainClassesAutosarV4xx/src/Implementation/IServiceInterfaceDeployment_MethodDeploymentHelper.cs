/*
 * Builds, on first use, the descriptor for IServiceInterfaceDeployment_MethodDeployment, the
 * element interface of the method choice collection. Its description lists two valid element
 * types, where the event and field choices list three. The descriptor carries only its names and
 * its realized interfaces, and no property descriptors. The field is assigned before the interface
 * list is filled, so the self-reference resolves to the same instance.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Interface for the elements in a choice collection. Valid element types are:     SomeipMethodDeployment     UserDefinedMethodDeployment
  /// </summary>
  public class IServiceInterfaceDeployment_MethodDeploymentHelper
  {
    /// <summary>
    /// Null before the first read and the cached descriptor after it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The one and only type descriptor for objects of type IServiceInterfaceDeployment_MethodDeployment.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Create TypeDescriptor
          _typeDescriptor = new TypeDescriptor(typeof(IServiceInterfaceDeployment_MethodDeployment));

          // Initialize TypeDescriptor
          _typeDescriptor.XsdName = "IServiceInterfaceDeployment_MethodDeployment";
          // The qualified name equals the XSD name and keeps the leading I, as for the other
          // choice elements.
          _typeDescriptor.QualifiedName = "IServiceInterfaceDeployment_MethodDeployment";
          _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SomeipMethodDeployment     UserDefinedMethodDeployment";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";


          // Type descriptor's realized interface descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceDeployment_MethodDeploymentHelper.TypeDescriptor);
          // The method-specific entry is the service method deployment descriptor; the remaining
          // entries repeat the identifiable, referrable and variation-point chain.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceMethodDeploymentHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

        }
        // Returns the one instance, built on the first call only.
        return _typeDescriptor;
      }
    }

  }
}
