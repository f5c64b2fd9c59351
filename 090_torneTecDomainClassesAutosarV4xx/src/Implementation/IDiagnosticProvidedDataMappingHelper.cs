/*
 * Lazily builds and caches the metadata descriptor for the DiagnosticProvidedDataMapping interface
 * type. On the first read it creates the descriptor, fills in its names, description and lifecycle
 * status, and registers its realized interfaces, including itself and the generic mapping
 * descriptor. It then appends two optional single-valued properties: a data element reference and
 * a data provider.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

  /// <summary>
  /// Static helper class to support IDiagnosticProvidedDataMapping metadata.
  /// </summary>
  public class IDiagnosticProvidedDataMappingHelper
  {

    /// <summary>
    /// Stays null until the getter first runs, then holds the shared descriptor for the rest of the
    /// process.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// The type descriptor of the IDiagnosticProvidedDataMapping metadata.
    /// </summary>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {

      get
      {
        // The null check limits construction to the first read; later reads return the stored
        // instance unchanged.
        if (_typeDescriptor == null)
        {
          // Type DIAGNOSTIC-PROVIDED-DATA-MAPPING
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticProvidedDataMapping));
          _typeDescriptor.XsdName = "IDiagnosticProvidedDataMapping";
          _typeDescriptor.QualifiedName = "DiagnosticProvidedDataMapping";
          _typeDescriptor.Description = "This represents the ability to define the nature of a data access for a DiagnosticDataElement based on a data provider that cannot be modeled explicitly.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The self-entry relies on the field having been assigned just above. The nested read
          // returns the instance under construction instead of re-entering this block.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticProvidedDataMappingHelper.TypeDescriptor);
          // The mapping and common-element descriptors are read from their helpers here, which may
          // build those descriptors on first use.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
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

          // Each property block below appends a descriptor via AddNew and then configures it
          // through this reused variable.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
          // reference dataElement
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "DataElementRef";
          propertyDescriptor.XsdName = "DATA-ELEMENT-REF";
          propertyDescriptor.QualifiedName = "DiagnosticProvidedDataMapping.dataElement";
          propertyDescriptor.Description = "This represents the DiagnosticDataElement for which the access is further qualified by the DiagnosticProvidedDataMapping.dataProvider.";
          // DataElementRef is typed by the object-reference descriptor for diagnostic data
          // elements, so it holds a reference rather than an embedded element.
          propertyDescriptor.TypeDescriptors.Add(IDiagnosticDataElementObjectRefHelper.TypeDescriptor);
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

          // reference dataProvider
          propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
          propertyDescriptor.Name = "DataProvider";
          propertyDescriptor.XsdName = "DATA-PROVIDER";
          propertyDescriptor.QualifiedName = "DiagnosticProvidedDataMapping.dataProvider";
          propertyDescriptor.Description = "This represents the ability to further specify the data provider.";
          // DataProvider, like DataElementRef, is optional with bounds 0..1, but no type
          // descriptor is added for it.
          propertyDescriptor.LowerMultiplicity = 0;
          propertyDescriptor.UpperMultiplicity = 1;
          propertyDescriptor.LifeCycleStatus = "valid";

        }
        // Returns the cached descriptor, whether it was built on this call or an earlier one.
        return _typeDescriptor;
      }

    }
  } // class
} // namespace
