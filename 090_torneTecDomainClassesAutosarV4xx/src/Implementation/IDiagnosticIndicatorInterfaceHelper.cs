/*
 * Builds, on first read, the metadata descriptor for IDiagnosticIndicatorInterface and caches it
 * in a static field for every later read. The descriptor records the XSD and qualified names, a
 * description, the interface flag, a recommended package and a life-cycle status. It then lists
 * the descriptors of the interfaces it realizes, each fetched from another helper class's
 * TypeDescriptor getter. No property descriptors are added, so this type's descriptor holds only
 * names, flags and its realized-interface list.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IDiagnosticIndicatorInterfaceHelper
   {
      /// <summary>The Autosar data type descriptor for type 'IDiagnosticIndicatorInterface'.</summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>This meta-class represents the ability to implement a PortInterface to implement indicator functionality on the adaptive platform.</summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only the first read builds the descriptor; each later read goes straight to the
            // return and gets the same instance.
            if (null == _typeDescriptor)
            {
               // The field is assigned before any list is filled, so the self-read of
               // TypeDescriptor a few steps below finds it non-null and returns this same object
               // instead of re-entering this block.
               _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticIndicatorInterface));
               _typeDescriptor.XsdName = "IDiagnosticIndicatorInterface";
               _typeDescriptor.QualifiedName = "DiagnosticIndicatorInterface";
               _typeDescriptor.Description = "This meta-class represents the ability to implement a PortInterface to implement indicator functionality on the adaptive platform.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
               _typeDescriptor.LifeCycleStatus = "valid";
               // The descriptor lists itself first, then each helper's descriptor in this order; a
               // helper whose getter leads back here while this block runs receives this
               // still-incomplete instance.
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
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      } // TypeDescriptor
   } // class IDiagnosticIndicatorInterfaceHelper
} // namespace
