/*
 * Builds, on first request, one shared type descriptor for the DoIP group identification port
 * mapping, and keeps it for all later reads. Its name, description, package and status strings are
 * set first. Fourteen realized interface descriptors are then appended, each pulled from the
 * corresponding helper's lazily built property, which may itself build on that first read.
 */
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Helper class that provides a static <see cref="TypeDescriptor"/>
  /// for the interface <see cref="IDiagnosticDoIpGroupIdentificationPortMapping"/>. This is part
  /// of the private programming interface.
  /// </summary>
  public class IDiagnosticDoIpGroupIdentificationPortMappingHelper
  {
      /// <summary>
      /// Null until the first read of the property; after that it holds the only descriptor this
      /// helper ever hands out.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the type descriptor of the <see cref="IDiagnosticDoIpGroupIdentificationPortMapping"/> interface.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
            if (_typeDescriptor == null)
            {
                // Storing the new instance in the field before filling it in lets the
                // self-reference below return immediately rather than call this getter again and
                // again.
                _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDoIpGroupIdentificationPortMapping));
                _typeDescriptor.XsdName = @"IDiagnosticDoIpGroupIdentificationPortMapping";
                _typeDescriptor.QualifiedName = @"DiagnosticDoIpGroupIdentificationPortMapping";
                _typeDescriptor.Description = @"This mapping class identifies the PortPrototype in the application software that handles the DoIP group identification.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.RecommendedPackage = @"DiagnosticPortMappings";
                _typeDescriptor.LifeCycleStatus = @"valid";
                // The list starts with this descriptor itself and runs through the mapping helpers
                // to IHasVariationPointHelper, which comes last here, unlike in the interface
                // helpers.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDoIpGroupIdentificationPortMappingHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractDoIpPortMappingHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSwMappingHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            }
            // Every call after the first returns the stored instance unchanged, without rebuilding
            // the list.
            return _typeDescriptor;
        }
      }
  }
}
