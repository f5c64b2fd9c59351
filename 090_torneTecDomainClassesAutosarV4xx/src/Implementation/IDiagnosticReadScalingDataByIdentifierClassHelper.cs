using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class contains the informational part of the IDiagnosticReadScalingDataByIdentifierClass metamodel type and helper methods to handle the model data.<br/>
  /// <br/>
  /// This meta-class contains attributes shared by all instances of the "Read Scaling Data by Identifier" diagnostic service.
  /// </summary>
  /// <remarks>
  /// <br/>
  /// Maps to XSD type: IDiagnosticReadScalingDataByIdentifierClass<br/>
  /// Qualified name inside model: DiagnosticReadScalingDataByIdentifierClass</remarks>
  public class IDiagnosticReadScalingDataByIdentifierClassHelper
  {
    #region TypeDescriptor

    /// <summary>
    /// Set on the first read and reused after that.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor object, which holds informational meta-data of the metamodel type at runtime. You can get e.g. queryable property accessor objects via this descriptor.<br/>
    /// <br/>
    /// This meta-class contains attributes shared by all instances of the "Read Scaling Data by Identifier" diagnostic service.
    /// </summary>
    /// <remarks>
    /// <br/>
    /// Maps to XSD type: IDiagnosticReadScalingDataByIdentifierClass<br/>
    /// Qualified name inside model: DiagnosticReadScalingDataByIdentifierClass
    /// </remarks>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // The lazy build is not guarded against concurrent first reads, so more than one instance
        // can be created at the same time.
        if (_typeDescriptor == null)
        {
          // The field is assigned before the self-reference below, so that reading TypeDescriptor
          // returns this instance instead of building another one.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticReadScalingDataByIdentifierClass));
          _typeDescriptor.XsdName = "IDiagnosticReadScalingDataByIdentifierClass";
          _typeDescriptor.QualifiedName = "DiagnosticReadScalingDataByIdentifierClass";
          _typeDescriptor.Description = @"This meta-class contains attributes shared by all instances of the ""Read Scaling Data by Identifier"" diagnostic service.";
          _typeDescriptor.IsInterface = true;
          // RecommendedPackage groups these class elements with the data-by-identifier elements.
          _typeDescriptor.RecommendedPackage = "DiagnosticDataByIdentifiers";
          _typeDescriptor.LifeCycleStatus = "valid";
          // The type comes first in its own realized-interface list, followed by the service-class
          // base and the common referrable bases.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticReadScalingDataByIdentifierClassHelper.TypeDescriptor);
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
          // This descriptor has no property descriptors, so none are added before it is returned.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }

    #endregion TypeDescriptor
  }
}
