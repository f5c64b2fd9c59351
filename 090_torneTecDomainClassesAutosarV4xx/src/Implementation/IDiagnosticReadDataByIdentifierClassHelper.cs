/*
 * Lazily builds and caches the metadata descriptor for the DiagnosticReadDataByIdentifierClass
 * interface type. The first read sets its names, description and lifecycle status, and registers
 * it as realizing itself, the service-class descriptor and the common element descriptors. It then
 * adds a single optional attribute for the maximum DID count. The object-reference helper for this
 * type reads this descriptor as its Dest type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

  /// <summary>
  /// Static helper class to support IDiagnosticReadDataByIdentifierClass metadata.
  /// </summary>
  public class IDiagnosticReadDataByIdentifierClassHelper
  {

    /// <summary>
    /// Holds the descriptor after the first read. It is written only inside the getter's null
    /// check.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The type descriptor of the IDiagnosticReadDataByIdentifierClass metadata.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {

      get
      {
        // Only the first read enters this block; afterwards the cached descriptor is returned
        // directly.
        if (_typeDescriptor == null)
        {
          // Type DIAGNOSTIC-READ-DATA-BY-IDENTIFIER-CLASS
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticReadDataByIdentifierClass));
          _typeDescriptor.XsdName = "IDiagnosticReadDataByIdentifierClass";
          _typeDescriptor.QualifiedName = "DiagnosticReadDataByIdentifierClass";
          _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Read Data by Identifier\" diagnostic service.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // Reading its own TypeDescriptor here is safe from recursion only because the field was
          // assigned one statement earlier.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadDataByIdentifierClassHelper.TypeDescriptor);
          // Registering the service-class descriptor is what ties this type to the generic
          // diagnostic service class.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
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

          // The variable is reused so each AddNew result can be configured in place.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
          // attribute maxDidToRead
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "MaxDidToRead";
          propertyDescriptor.XsdName = "MAX-DID-TO-READ";
          propertyDescriptor.QualifiedName = "DiagnosticReadDataByIdentifierClass.maxDidToRead";
          propertyDescriptor.Description = "This attribute represents the maximum number of allowed DIDs in a single instance of DiagnosticReadDataByIdentifier.";
          // MaxDidToRead is optional with bounds 0..1. No type descriptor is added to it.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

        }
        // Returns the same instance on every call.
        return _typeDescriptor;
      }

    }
  } // class
} // namespace
