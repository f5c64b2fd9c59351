/*
 * Builds on first read, and then caches, the descriptor for DiagnosticRequestUploadClass, which
 * holds the attributes shared across upload service instances. It sets the names, description,
 * recommended package and life-cycle status. It then lists the same twelve realized interface
 * descriptors as the powertrain freeze-frame class descriptor, beginning with itself, and adds no
 * properties. The first read may build each referenced helper descriptor that has not been built
 * yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class for interface DiagnosticRequestUploadClass.
  /// </summary>
  public class IDiagnosticRequestUploadClassHelper
  {
    /// <summary>
    /// Null until the first read of TypeDescriptor, then the cached class descriptor.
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
          // Assigning the field before reading the other helpers means a getter chain that comes
          // back here gets this descriptor instead of building a second one.
          _typeDescriptor =
            new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                                                                  typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestUploadClass));
          _typeDescriptor.XsdName = @"IDiagnosticRequestUploadClass";
          _typeDescriptor.QualifiedName = @"DiagnosticRequestUploadClass";
          _typeDescriptor.Description = @"This meta-class contains attributes shared by all instances of the ""Request Upload"" diagnostic service.";
          _typeDescriptor.IsInterface = true;
          // Of the descriptors in this document, only the two class-level ones set
          // RecommendedPackage; the instance, routine-results and ref descriptors leave it unset.
          _typeDescriptor.RecommendedPackage = @"DiagnosticMemoryByAdresss";
          _typeDescriptor.LifeCycleStatus = @"valid";
          // The descriptor itself goes first in its own realized list, followed by the
          // service-class chain down to IHasVariationPoint.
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
