/*
 * Builds on first read, and then caches, the type descriptor for the class-level interface of the
 * memory-by-address read diagnostic service, with a package hint and its realized interfaces but
 * no properties of its own.
 */
using d=torneTec.DomainClasses.Autosar;
using cf=torneTec.DomainClasses.Autosar.Foundation;
using ci=torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IDiagnosticReadMemoryByAddressClassHelper
   {
      /// <summary>
      /// Null until the first read of TypeDescriptor, then the one shared instance.
      /// </summary>
      private static cf.ITypeDescriptor _typeDescriptor;
      public static cf.ITypeDescriptor TypeDescriptor {
         get {
            // The field is assigned first so that the self-entry's read of TypeDescriptor below
            // returns it rather than recursing.
            if (_typeDescriptor == null) {
              _typeDescriptor = new ci.TypeDescriptor(typeof(IDiagnosticReadMemoryByAddressClass));
              _typeDescriptor.XsdName = "IDiagnosticReadMemoryByAddressClass";
              _typeDescriptor.QualifiedName = "DiagnosticReadMemoryByAddressClass";
              _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Read Memory by Address\" diagnostic service.";
              _typeDescriptor.IsInterface = true;
              _typeDescriptor.RecommendedPackage = "DiagnosticMemoryByAdresss";
              _typeDescriptor.LifeCycleStatus = @"valid";
              // Lists the type itself ahead of its service-class ancestors.
              _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ci.IAutosarObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            }
            // Later calls skip construction and return this cached descriptor.
            return _typeDescriptor;
         }
      }
   }
}
