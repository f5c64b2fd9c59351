using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class contains the informational part of the IDiagnosticRequestControlOfOnBoardDeviceClass metamodel type and helper methods to handle the model data.<br/>
  /// <br/>
  /// This meta-class represents the ability to define common properties for all instances of the "Request Control Of On-Board Device" OBD diagnostic service.
  /// </summary>
  /// <remarks>
  /// <br/>
  /// Maps to XSD type: IDiagnosticRequestControlOfOnBoardDeviceClass<br/>
  /// Qualified name inside model: DiagnosticRequestControlOfOnBoardDeviceClass</remarks>
  public class IDiagnosticRequestControlOfOnBoardDeviceClassHelper
  {
    #region TypeDescriptor

    /// <summary>
    /// Set on the first read of TypeDescriptor and reused after that.
    /// </summary>
    private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;

    /// <summary>
    /// Gets the type descriptor object, which holds informational meta-data of the metamodel type at runtime. You can get e.g. queryable property accessor objects via this descriptor.<br/>
    /// <br/>
    /// This meta-class represents the ability to define common properties for all instances of the "Request Control Of On-Board Device" OBD diagnostic service.
    /// </summary>
    /// <remarks>
    /// <br/>
    /// Maps to XSD type: IDiagnosticRequestControlOfOnBoardDeviceClass<br/>
    /// Qualified name inside model: DiagnosticRequestControlOfOnBoardDeviceClass
    /// </remarks>
    public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Concurrent first reads are not serialised, so each may build its own descriptor.
        if (_typeDescriptor == null)
        {
          // The field is set before the self-reference below, so that the self-reference returns
          // this instance instead of re-entering the build.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticRequestControlOfOnBoardDeviceClass));
          _typeDescriptor.XsdName = "IDiagnosticRequestControlOfOnBoardDeviceClass";
          _typeDescriptor.QualifiedName = "DiagnosticRequestControlOfOnBoardDeviceClass";
          _typeDescriptor.Description = @"This meta-class represents the ability to define common properties for all instances of the ""Request Control Of On-Board Device"" OBD diagnostic service.";
          _typeDescriptor.IsInterface = true;
          // RecommendedPackage names where these class elements are grouped.
          _typeDescriptor.RecommendedPackage = "DiagnosticRequestControlOfOnBoardDevices";
          _typeDescriptor.LifeCycleStatus = "valid";
          // The type is listed first, followed by the service-class base and the common referrable
          // bases. No property descriptors are added.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestControlOfOnBoardDeviceClassHelper.TypeDescriptor);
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
        }
        return _typeDescriptor;
      }
    }

    #endregion TypeDescriptor
  }
}
