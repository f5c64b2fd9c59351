/*
 * Describes the DiagnosticMemoryIdentifier interface as metadata, built on the first read of
 * TypeDescriptor and cached in a static field. It registers six optional single-valued properties:
 * a splitable access-permission reference, an id, and a low and a high address bound, each bound
 * paired with a symbolic label. This descriptor is also the target type of the Dest attribute in
 * IDiagnosticMemoryIdentifierObjectRefHelper, so reading that helper's descriptor builds this one
 * if needed.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticMemoryIdentifierHelper
  {
    #region TypeDescriptor

    /// <summary>
    /// Holds null until the first read of TypeDescriptor, then the shared descriptor.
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
          // Assigning the field before anything else means the self-entry added to the
          // realized-interface list, and any other read of TypeDescriptor during the build,
          // returns this object instead of starting another build.
          _typeDescriptor = new Foundation.Implementation.TypeDescriptor(
            typeof(IDiagnosticMemoryIdentifier));

          // Add reference to self (type descriptor for this class)
          _typeDescriptor.XsdName = "IDiagnosticMemoryIdentifier";
          _typeDescriptor.QualifiedName = @"DiagnosticMemoryIdentifier";
          _typeDescriptor.Description = @"This meta-class represents the ability to define memory properties from the diagnostics point of view.";
          _typeDescriptor.IsInterface = true;
          #region Legacy Support for semantic versioning
          _typeDescriptor.LifeCycleStatus = "valid";
          #endregion // Legacy Support

          // Add reference to all realized interfaces (base classes)
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Unlike the memory destination helpers, the list goes straight from the self-entry to
          // the common element helper, with no intermediate helper.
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

          // PropertyDescriptor "AccessPermissionRef"
          {
            // This is the only property here with a type descriptor attached, namely the
            // access-permission object-reference descriptor.
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();

            pd.Name = "AccessPermissionRef";
            pd.XsdName = "ACCESS-PERMISSION-REF";
            pd.QualifiedName = @"DiagnosticMemoryIdentifier.accessPermission";
            pd.Description = @"This represents that access permission defined for the specific DiagnosticMemoryIdentifier.";

            pd.TypeDescriptors.Add(IDiagnosticAccessPermissionObjectRefHelper.TypeDescriptor);
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            // This property is marked splitable under the key "accessPermission"; none of the
            // other five set a split key.
            pd.IsSplitable = true;
            pd.Splitkey = "accessPermission";
            #region Legacy Support for semantic versioning
            pd.LifeCycleStatus = "valid";
            #endregion // Legacy Support
          }

          // PropertyDescriptor "Id"
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();

            pd.Name = "Id";
            pd.XsdName = "ID";
            pd.QualifiedName = @"DiagnosticMemoryIdentifier.id";
            pd.Description = @"This represents the identification of the memory segment.";

            // Id carries no type descriptor and may appear at most once or be left out.
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            #region Legacy Support for semantic versioning
            pd.LifeCycleStatus = "valid";
            #endregion // Legacy Support
          }

          // PropertyDescriptor "MemoryHighAddress"
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();

            pd.Name = "MemoryHighAddress";
            pd.XsdName = "MEMORY-HIGH-ADDRESS";
            pd.QualifiedName = @"DiagnosticMemoryIdentifier.memoryHighAddress";
            pd.Description = @"This represents the upper bound for addresses of the memory segment.";

            // The descriptor records only multiplicity; nothing here ties the high bound to the
            // low bound or to their labels.
            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            #region Legacy Support for semantic versioning
            pd.LifeCycleStatus = "valid";
            #endregion // Legacy Support
          }

          // PropertyDescriptor "MemoryHighAddressLabel"
          {
            // The label is a separate optional property, so a high bound, its label, both or
            // neither may be present.
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();

            pd.Name = "MemoryHighAddressLabel";
            pd.XsdName = "MEMORY-HIGH-ADDRESS-LABEL";
            pd.QualifiedName = @"DiagnosticMemoryIdentifier.memoryHighAddressLabel";
            pd.Description = @"This represents a symbolic label for the upper bound for addresses of the memory segment.";

            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            #region Legacy Support for semantic versioning
            pd.LifeCycleStatus = "valid";
            #endregion // Legacy Support
          }

          // PropertyDescriptor "MemoryLowAddress"
          {
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();

            pd.Name = "MemoryLowAddress";
            pd.XsdName = "MEMORY-LOW-ADDRESS";
            pd.QualifiedName = @"DiagnosticMemoryIdentifier.memoryLowAddress";
            pd.Description = @"This represents the lower bound for addresses of the memory segment.";

            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            #region Legacy Support for semantic versioning
            pd.LifeCycleStatus = "valid";
            #endregion // Legacy Support
          }

          // PropertyDescriptor "MemoryLowAddressLabel"
          {
            // This property is the low-bound counterpart of MemoryHighAddressLabel, with the same
            // 0..1 multiplicity.
            IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();

            pd.Name = "MemoryLowAddressLabel";
            pd.XsdName = "MEMORY-LOW-ADDRESS-LABEL";
            pd.QualifiedName = @"DiagnosticMemoryIdentifier.memoryLowAddressLabel";
            pd.Description = @"This represents a symbolic label for the lower bound for addresses of the memory segment.";

            pd.LowerMultiplicity = 0;
            pd.UpperMultiplicity = 1;
            #region Legacy Support for semantic versioning
            pd.LifeCycleStatus = "valid";
            #endregion // Legacy Support
          }
        }
        // Returns the cached descriptor, built on the first call.
        return _typeDescriptor;
      }
    }
    #endregion // TypeDescriptor
  }
}
