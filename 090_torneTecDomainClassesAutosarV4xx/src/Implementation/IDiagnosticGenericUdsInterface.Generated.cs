/*
 * Builds, on first read, the metadata for IDiagnosticGenericUdsInterface and returns the same
 * cached instance afterward. The descriptor has no property entries of its own. It carries only
 * names, a description, a recommended package and the list of interfaces it realizes, from the
 * diagnostic port interface down to the base object. Because that list reads many other helpers'
 * descriptors, the first read here may build those descriptors too.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticGenericUdsInterfaceHelper
  {
    #region TypeDescriptor
    /// <summary>
    /// Remains null until the first read of TypeDescriptor fills it.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // The descriptor is cached before the realized-interface list is filled, so the
          // self-reference that follows returns it rather than recursing.
          _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticGenericUdsInterface));
          _typeDescriptor.XsdName = "IDiagnosticGenericUdsInterface";
          _typeDescriptor.QualifiedName = "DiagnosticGenericUdsInterface";
          _typeDescriptor.Description = "This meta-class represents the ability to implement a generic UDS PortInterface for diagnostics on the adaptive platform.";
          _typeDescriptor.IsInterface = true;
          // This is the only descriptor among these helpers that sets RecommendedPackage.
          _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor lists itself first, followed by the interfaces it builds on.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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
    #endregion  
  }
}
