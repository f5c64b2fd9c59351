/*
 * Creates, on first read, one shared type descriptor for the DoIP power mode port interface and
 * returns it on every call. Its descriptive strings are set, it is marked as an interface, and it
 * is given the list of interfaces it realizes. That list is gathered from other helpers' lazily
 * built properties. Nothing needs to be called beforehand.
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
  /// for the interface <see cref="IDiagnosticDoIpPowerModeInterface"/>. This is part
  /// of the private programming interface.
  /// </summary>
  public class IDiagnosticDoIpPowerModeInterfaceHelper
  {
      /// <summary>
      /// Starts as null; the getter builds the descriptor only while this is null and never clears
      /// it.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// Gets the type descriptor of the <see cref="IDiagnosticDoIpPowerModeInterface"/> interface.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
            if (_typeDescriptor == null)
            {
                // Assignment comes before the list is filled, which is what lets the
                // self-reference added below return this instance instead of looping back into
                // construction.
                _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDoIpPowerModeInterface));
                _typeDescriptor.XsdName = @"IDiagnosticDoIpPowerModeInterface";
                // The schema name reads DoIp with a leading I, and the qualified name reads DoIP
                // without it; the two differ by more than the prefix.
                _typeDescriptor.QualifiedName = @"DiagnosticDoIPPowerModeInterface";
                _typeDescriptor.Description = @"This meta-class represents the ability to implement a PortInterface to implement the DoIP Power Mode on the adaptive platform.";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.RecommendedPackage = @"DiagnosticPortInterfaces";
                _typeDescriptor.LifeCycleStatus = @"valid";
                // Sixteen entries are added: this descriptor first, then fifteen from other
                // helpers, ending with IAutosarObjectHelper.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDoIpPowerModeInterfaceHelper.TypeDescriptor);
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
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            }
            // Returns the cached instance, which all callers share, so any change made to it
            // through one reference is seen through every other.
            return _typeDescriptor;
        }
      }
  }
}
