/*
 * Builds the metadata descriptor for the DiagnosticRequestPowertrainFreezeFrameDataClass interface
 * the first time it is read, caches it, and returns the cached instance on later reads. The
 * descriptor records the XSD and qualified names, a description, a recommended package and a
 * life-cycle status. It then lists the interface descriptors it realizes: itself first, then those
 * of the interfaces it builds on. Each of those entries comes from another helper's TypeDescriptor
 * property, so the first read here can set off the construction of those descriptors too. No
 * property descriptors are added.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for interface DiagnosticRequestPowertrainFreezeFrameDataClass.
  /// </summary>
  public class IDiagnosticRequestPowertrainFreezeFrameDataClassHelper
  {
    /// <summary>
    /// Null until TypeDescriptor is first read; after that it holds the descriptor that the getter
    /// hands out.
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
          // The field is assigned before any other helper's getter runs. If a chain of those
          // getters leads back here, it finds this partly filled descriptor instead of starting a
          // second build.
          _typeDescriptor =
            new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                                                                  typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestPowertrainFreezeFrameDataClass));
          _typeDescriptor.XsdName = @"IDiagnosticRequestPowertrainFreezeFrameDataClass";
          _typeDescriptor.QualifiedName = @"DiagnosticRequestPowertrainFreezeFrameDataClass";
          _typeDescriptor.Description = @"This meta-class represents the ability to define common properties for all instances of the ""Request Powertrain Freeze Frame Data"" OBD diagnostic service.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.RecommendedPackage = @"DiagnosticPowertrainFreezeFrames";
          _typeDescriptor.LifeCycleStatus = @"valid";
          // The realized list contains the descriptor itself, so it covers this interface as well
          // as every one it builds on.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticServiceClassHelper.TypeDescriptor);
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
        }

        return _typeDescriptor;
      }
    }
  }
}
