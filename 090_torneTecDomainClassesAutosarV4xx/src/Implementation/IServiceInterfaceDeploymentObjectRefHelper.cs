/*
 * Builds, on first use, the single TypeDescriptor for the IServiceInterfaceDeploymentObjectRef
 * reference type: its names, the reference-related interfaces it realizes and one Dest property.
 * Dest accepts the DDS, Someip and user-defined service interface deployment descriptors, so the
 * first read here also builds those three through their helpers. The field is set before any of
 * those reads happen, so a cycle back to this helper ends at the stored instance.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Interface for object reference. Valid target types are:     DdsServiceInterfaceDeployment     SomeipServiceInterfaceDeployment     UserDefinedServiceInterfaceDeployment
  /// </summary>
  public class IServiceInterfaceDeploymentObjectRefHelper
  {
    /// <summary>
    /// Null until the first read; after that it is the cached descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The one and only type descriptor for objects of type IServiceInterfaceDeploymentObjectRef.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Create TypeDescriptor
          _typeDescriptor = new TypeDescriptor(typeof(IServiceInterfaceDeploymentObjectRef));

          // Initialize TypeDescriptor
          _typeDescriptor.XsdName = "IServiceInterfaceDeploymentObjectRef";
          _typeDescriptor.QualifiedName = "ServiceInterfaceDeploymentRef";
          _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DdsServiceInterfaceDeployment     SomeipServiceInterfaceDeployment     UserDefinedServiceInterfaceDeployment";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";


          // Type descriptor's realized interface descriptors.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceInterfaceDeploymentObjectRefHelper.TypeDescriptor);
          // The self-entry just before this line resolves to the instance under construction. The
          // list holds four entries and leaves out the referrable and packageable chain that the
          // deployment type realizes.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

          #region Implementation of IServiceInterfaceDeploymentObjectRef
          // Create PropertyDescriptor
          IPropertyDescriptor propertyDescriptor_0 = _typeDescriptor.PropertyDescriptors.AddNew();

          // Initialize PropertyDescriptor
          propertyDescriptor_0.Name = "Dest";
          // Dest is the reference target. Both of its names come from the DEST attribute.
          propertyDescriptor_0.XsdName = "DEST";
          propertyDescriptor_0.Description = "Attribute DEST.";
          propertyDescriptor_0.TypeDescriptors.Add(IDdsServiceInterfaceDeploymentHelper.TypeDescriptor);
          propertyDescriptor_0.TypeDescriptors.Add(ISomeipServiceInterfaceDeploymentHelper.TypeDescriptor);
          propertyDescriptor_0.TypeDescriptors.Add(IUserDefinedServiceInterfaceDeploymentHelper.TypeDescriptor);
          // A range of 1..1 means exactly one target is required. The ServiceInterfaceRef property
          // of the deployment descriptor, by contrast, is optional at 0..1.
          propertyDescriptor_0.LowerMultiplicity = 1;
          propertyDescriptor_0.UpperMultiplicity = 1;
          propertyDescriptor_0.LifeCycleStatus = "valid";
          #endregion // Implementation of IServiceInterfaceDeploymentObjectRef

        }
        // Every call after the first returns this same instance.
        return _typeDescriptor;
      }
    }

  }
}
