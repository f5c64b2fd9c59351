using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Static holder for the metadata of the IDiagnosticRoutineControlClass interface. The descriptor
  /// is built on the first read and then cached.
  /// </summary>
  public class IDiagnosticRoutineControlClassHelper
  {
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// The ITypeDescriptor for this torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticRoutineControlClassHelper type instance.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor is null)
            {
               // The field is stored before the interface list so that the self-reference returns
               // this instance instead of recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticRoutineControlClass));
               _typeDescriptor.XsdName = "IDiagnosticRoutineControlClass";
               _typeDescriptor.QualifiedName = "DiagnosticRoutineControlClass";
               _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Routine Control\" diagnostic service.";
               _typeDescriptor.IsInterface = true;
               // Among these service descriptors, only the class and port-interface types name a
               // recommended package.
               _typeDescriptor.RecommendedPackage = "DiagnosticRoutineControls";
               _typeDescriptor.LifeCycleStatus = "valid";
               // This self-reference returns the partially built descriptor because the field is
               // already assigned.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRoutineControlClassHelper.TypeDescriptor);// type map for IDiagnosticRoutineControlClass
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);// type map for IDiagnosticServiceClass
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);// type map for IDiagnosticCommonElement
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);// type map for GalroDorElement
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);// type map for IPackageableElement
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);// type map for ICollectableElement
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);// type map for IIdentifiable
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);// type map for IMultilanguageReferrable
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);// type map for IReferrable
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);// type map for IAutosarReferrableObject
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);// type map for IAutosarObject
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);// type map for IHasVariationPoint
            }
            return _typeDescriptor;
         }
      }
   }
}
