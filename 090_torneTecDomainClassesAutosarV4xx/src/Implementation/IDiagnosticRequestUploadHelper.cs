/*
 * Builds on first read, and then caches, the descriptor for DiagnosticRequestUpload, a single
 * instance of the upload service. Its realized list has fourteen descriptors: itself first, then
 * the memory-addressable range access and memory-by-address interfaces, then the same
 * service-instance chain as the freeze-frame data descriptor. One optional property,
 * RequestUploadClassRef, links to the shared class through the class ObjectRef descriptor. A first
 * read can therefore cascade through IDiagnosticRequestUploadClassObjectRefHelper into
 * IDiagnosticRequestUploadClassHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for interface DiagnosticRequestUpload.
  /// </summary>
  public class IDiagnosticRequestUploadHelper
  {
    /// <summary>
    /// Null until TypeDescriptor is first read; after that it holds the cached instance descriptor.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
    /// <summary>
    /// Gets the TypeDescriptor.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is assigned before the realized-interface helpers and the ref helper are
          // read, so any path back into this getter returns the partly built descriptor.
          _typeDescriptor =
            new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                                                                  typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestUpload));
          _typeDescriptor.XsdName = @"IDiagnosticRequestUpload";
          _typeDescriptor.QualifiedName = @"DiagnosticRequestUpload";
          _typeDescriptor.Description = @"This represents an instance of the ""Request Upload"" diagnostic service.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = @"valid";
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          // These two entries come before the service-instance entry. From
          // IDiagnosticServiceInstance onward, the list matches the freeze-frame data descriptor
          // in content and order.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMemoryAddressableRangeAccessHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMemoryByAddressHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticServiceInstanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
          // Unlike the freeze-frame data descriptor, this one has no second reference property;
          // the class link is the only property defined.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor0.Name = @"RequestUploadClassRef";
          propertyDescriptor0.XsdName = @"REQUEST-UPLOAD-CLASS-REF";
          propertyDescriptor0.QualifiedName = @"DiagnosticRequestUpload.requestUploadClass";
          propertyDescriptor0.Description = @"This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticRequestUpload in the given context.";
          // Typed by the upload class ObjectRef descriptor rather than the class descriptor, so
          // the model stores a reference whose Dest points at the class.
          propertyDescriptor0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticRequestUploadClassObjectRefHelper.TypeDescriptor);
          // Multiplicity 0..1, so an upload instance may leave its class reference unset but
          // cannot hold more than one.
          propertyDescriptor0.LowerMultiplicity = 0;
          propertyDescriptor0.UpperMultiplicity = 1;
          propertyDescriptor0.LifeCycleStatus = @"valid";
        }

        return _typeDescriptor;
      }
    }
  }
}
