/*
 * Builds and caches the metadata descriptor for the SOVD bulk data port interface type on first
 * request. It differs from the service instance and mapping descriptors in two ways: it sets a
 * recommended package, and it realizes port interface, type, blueprint and classifier descriptors.
 * It adds no property descriptors of its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticSovdBulkDataInterfaceHelper
  {
    /// <summary>
    /// Shared cache for the descriptor; assigned once inside the getter and returned on every read
    /// after that.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticSovdBulkDataInterface));
          _typeDescriptor.XsdName = "IDiagnosticSovdBulkDataInterface";
          _typeDescriptor.QualifiedName = "DiagnosticSovdBulkDataInterface";
          _typeDescriptor.Description = "This meta-class is used to type a PPortPrototype for implementing the SOVD bulk data transmission.";
          _typeDescriptor.IsInterface = true;
          // Only this descriptor among these files sets RecommendedPackage.
          _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
          _typeDescriptor.LifeCycleStatus = "candidate";
          // The self-reference works because the field is already non-null, so the nested read
          // returns the same object rather than building another.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          // The order of these additions fixes the order of the realized interface list, and each
          // read may run another helper's first-time initialization.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdPortInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
  }
}
