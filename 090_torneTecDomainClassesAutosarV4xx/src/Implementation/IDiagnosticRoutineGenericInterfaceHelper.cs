using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Static holder for the metadata of the IDiagnosticRoutineGenericInterface interface. The
  /// descriptor is built on the first read and then cached.
  /// </summary>
  public class IDiagnosticRoutineGenericInterfaceHelper
  {
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// The ITypeDescriptor for this torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticRoutineGenericInterfaceHelper type instance.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor is null)
            {
               // The field is assigned before the interface list so that the self-reference
               // returns this instance rather than recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticRoutineGenericInterface));
               _typeDescriptor.XsdName = "IDiagnosticRoutineGenericInterface";
               _typeDescriptor.QualifiedName = "DiagnosticRoutineGenericInterface";
               _typeDescriptor.Description = "This meta-class represents the ability to implement a generic Routine-focused PortInterface for diagnostics on the adaptive platform.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
               _typeDescriptor.LifeCycleStatus = "valid";
               // Reading each helper here builds its descriptor if it is not yet cached. This list
               // is longer than the others because the type also realizes the blueprint and
               // classifier interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRoutineGenericInterfaceHelper.TypeDescriptor);// type map for IDiagnosticRoutineGenericInterface
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAbstractRoutineInterfaceHelper.TypeDescriptor);// type map for IDiagnosticAbstractRoutineInterface
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);// type map for IDiagnosticPortInterface
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);// type map for IPortInterface
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);// type map for IAtpType
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);// type map for GalroDorElement
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);// type map for IAtpBlueprint
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);// type map for IPackageableElement
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);// type map for IAtpBlueprintable
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);// type map for ICollectableElement
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);// type map for IHasVariationPoint
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);// type map for IAtpClassifier
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);// type map for IIdentifiable
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);// type map for IMultilanguageReferrable
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);// type map for IReferrable
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);// type map for IAutosarReferrableObject
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);// type map for IAutosarObject
            }
            return _typeDescriptor;
         }
      }
   }
}
