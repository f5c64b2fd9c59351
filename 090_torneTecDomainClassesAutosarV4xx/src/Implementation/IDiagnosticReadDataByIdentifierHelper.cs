/*
 * Lazily builds and caches the metadata descriptor for the DiagnosticReadDataByIdentifier
 * interface type, which describes a single service instance. The first read registers it as
 * realizing itself, the data-by-identifier and service-instance descriptors, and the common
 * element descriptors. It then adds one optional ReadClassRef property. That property's type is
 * the object-reference descriptor, whose own Dest property points at the read-class descriptor,
 * which completes the chain from instance to shared class attributes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

  /// <summary>
  /// Static helper class to support IDiagnosticReadDataByIdentifier metadata.
  /// </summary>
  public class IDiagnosticReadDataByIdentifierHelper
  {

    /// <summary>
    /// Written once, on the first read of TypeDescriptor, and returned unchanged afterwards.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The type descriptor of the IDiagnosticReadDataByIdentifier metadata.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {

      get
      {
        // Building happens only while the field is null, so the helper descriptors read below are
        // fetched only on the first call.
        if (_typeDescriptor == null)
        {
          // Type DIAGNOSTIC-READ-DATA-BY-IDENTIFIER
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticReadDataByIdentifier));
          _typeDescriptor.XsdName = "IDiagnosticReadDataByIdentifier";
          _typeDescriptor.QualifiedName = "DiagnosticReadDataByIdentifier";
          _typeDescriptor.Description = "This represents an instance of the \"Read Data by Identifier\" diagnostic service.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The self-entry returns the partly built instance because the field was assigned just
          // above. Without that ordering, this read would recurse indefinitely.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadDataByIdentifierHelper.TypeDescriptor);
          // The data-by-identifier and service-instance descriptors place this type among the
          // diagnostic service instances, alongside the common element descriptors that follow.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDataByIdentifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);

          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // AddNew supplies the property descriptor that is then filled in through this variable.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
          // reference readClass
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "ReadClassRef";
          propertyDescriptor.XsdName = "READ-CLASS-REF";
          propertyDescriptor.QualifiedName = "DiagnosticReadDataByIdentifier.readClass";
          propertyDescriptor.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticReadDataByIdentifier in the given context.";
          // The type is the object-reference descriptor rather than the class descriptor, so the
          // property stores a reference resolved through Dest.
          propertyDescriptor.TypeDescriptors.Add(IDiagnosticReadDataByIdentifierClassObjectRefHelper.TypeDescriptor);
          // Bounds of 0..1 make the read-class reference optional and single-valued.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

        }
        // Every call returns the same cached instance.
        return _typeDescriptor;
      }

    }
  } // class
} // namespace
