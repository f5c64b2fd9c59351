/*
 * Builds and caches, on first read, the metadata descriptor for
 * V4xx.IDiagnosticOperationCycleInterface. The descriptor carries names, a description, a
 * recommended package and sixteen realized interface descriptors, the first of which is its own.
 * It defines no property descriptors at all.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticOperationCycleInterfaceHelper
  {
    #region TypeDescriptor

    /// <summary>
    /// Static cache that holds the single descriptor once it has been built.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor = null;

    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          _typeDescriptor = new TypeDescriptor(typeof(V4xx.IDiagnosticOperationCycleInterface));
          _typeDescriptor.XsdName = @"IDiagnosticOperationCycleInterface";
          _typeDescriptor.QualifiedName = @"DiagnosticOperationCycleInterface";
          _typeDescriptor.Description = @"This meta-class represents the ability to implement a PortInterface to process requests for operation cycles on the adaptive platform.";
          _typeDescriptor.IsInterface = true;
          // Sets a default package name for elements of this type. None of the other descriptors
          // in this group sets one.
          _typeDescriptor.RecommendedPackage = @"DiagnosticPortInterfaces";
          _typeDescriptor.LifeCycleStatus = @"valid";
          // The first entry is this type's own descriptor, the same instance that is under
          // construction. Each other getter read below may build its descriptor on first use.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDiagnosticOperationCycleInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDiagnosticPortInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPortInterfaceHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpTypeHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.GalroDorElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpBlueprintHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPackageableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpBlueprintableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ICollectableElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAtpClassifierHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        }
        // Later calls return the cached object without rebuilding it.
        return _typeDescriptor;
      }
    }

    #endregion
  }
}
