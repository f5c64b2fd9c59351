/*
 * Describes the DiagnosticMemoryDestinationPrimary interface as metadata: its names, description,
 * life-cycle status, realized interface descriptors and one optional property. The first read of
 * TypeDescriptor creates and fills the descriptor and stores it in a static field. Every later
 * read returns that same object.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticMemoryDestinationPrimaryHelper
  {
    #region TypeDescriptor

    /// <summary>
    /// Stays null until TypeDescriptor is first read, then caches the shared descriptor.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

    /// <summary>
    /// Gets the type descriptor for the corresponding interface or class type.
    /// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // Assigning the field before filling it in lets the self-reference added to the
          // realized-interface list, and any other re-entrant read, return this partly built
          // object instead of recursing.
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(
            typeof(IDiagnosticMemoryDestinationPrimary));

          // Add reference to self (type descriptor for this class)
          _typeDescriptor.XsdName = "IDiagnosticMemoryDestinationPrimary";
          _typeDescriptor.QualifiedName = @"DiagnosticMemoryDestinationPrimary";
          _typeDescriptor.Description = @"This represents a primary memory for a diagnostic event.";
          _typeDescriptor.IsInterface = true;
          #region Legacy Support for semantic versioning
          _typeDescriptor.LifeCycleStatus = "valid";
          #endregion // Legacy Support

          // Add reference to all realized interfaces (base classes)
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // The realized-interface list is the self-entry, then this helper, then the common
          // chain, in the same order used by the user-defined memory destination helper.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryDestinationHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

          // PropertyDescriptor "TypeOfDtcSupported"
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();

            pd.Name = "TypeOfDtcSupported";
            pd.XsdName = "TYPE-OF-DTC-SUPPORTED";
            pd.QualifiedName = @"DiagnosticMemoryDestinationPrimary.typeOfDtcSupported";
            pd.Description = @"This attribute defines the format returned by Dem_DcmGetTranslationType and does not relate to/influence the supported Dem functionality.";

            // No TypeDescriptors entry is added for this property, unlike the reference properties
            // of the neighbouring helpers. Its multiplicity 0..1 makes it optional and
            // single-valued.
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            #region Legacy Support for semantic versioning
            pd.LifeCycleStatus = "valid";
            #endregion // Legacy Support
          }
        }
        // Returns the cached descriptor, built on the first call only.
        return _typeDescriptor;
      }
    }
    #endregion // TypeDescriptor
  }
}
