/*
 * Builds and caches the metadata descriptor for the SOVD bulk data service instance interface on
 * first request, following the same pattern as the other helpers here. It stores the new
 * descriptor, lists itself and the interfaces it realizes, then registers a single optional
 * property named BulkDataCategory.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticSovdBulkDataHelper
  {
    /// <summary>
    /// Null until TypeDescriptor is first read; afterwards it keeps the one descriptor returned to
    /// every caller.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticSovdBulkData));
          _typeDescriptor.XsdName = "IDiagnosticSovdBulkData";
          _typeDescriptor.QualifiedName = "DiagnosticSovdBulkData";
          _typeDescriptor.Description = "This meta-class represents a \"Bulk Data\" SOVD service instance.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "candidate";
          // Resolves to the instance assigned above, because the null check no longer matches on
          // this nested call.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // Unlike the mapping descriptors, this one realizes the service instance helper's
          // descriptor rather than the software and diagnostic mapping ones.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdServiceInstanceHelper.TypeDescriptor);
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
          // This property gets a name, schema name, bounds and status but no type descriptor,
          // unlike every other property in these files; its bounds of 0 and 1 make it optional and
          // single-valued.
          torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor bulkDataCategory = _typeDescriptor.PropertyDescriptors.AddNew();
          bulkDataCategory.Name = "BulkDataCategory";
          bulkDataCategory.XsdName = "BULK-DATA-CATEGORY";
          bulkDataCategory.QualifiedName = "DiagnosticSovdBulkData.bulkDataCategory";
          bulkDataCategory.Description = "This attribute provides a categorization of the bulk data. [LifeCycleStatus = CANDIDATE!!!]";
          bulkDataCategory.LowerMultiplicity = 0;
          bulkDataCategory.UpperMultiplicity = 1;
          bulkDataCategory.LifeCycleStatus = "candidate";
        }
        return _typeDescriptor;
      }
    }
  }
}
