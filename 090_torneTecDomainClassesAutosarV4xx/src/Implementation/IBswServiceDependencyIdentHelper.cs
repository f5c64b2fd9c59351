/*
 * Lazily builds and caches the metadata descriptor for the IBswServiceDependencyIdent interface.
 * It lists ten realized interface descriptors, including its own, and adds no property descriptors
 * of its own.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class is created to add the ability to become the target of a reference to the non-Referrable BswServiceDependency.
   /// </summary>
   public class IBswServiceDependencyIdentHelper
   {
      /// <summary>
      /// Holds the single descriptor once built; it stays null until the first read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Assigning before the realized-interface calls lets the self-reference below
               // return this instance instead of recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBswServiceDependencyIdent));
               _typeDescriptor.XsdName = "IBswServiceDependencyIdent";
               _typeDescriptor.QualifiedName = "BswServiceDependencyIdent";
               _typeDescriptor.Description = "This meta-class is created to add the ability to become the target of a reference to the non-Referrable BswServiceDependency.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The first of ten realized entries is the descriptor itself; the call returns the
               // object still under construction.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswServiceDependencyIdentHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentCaptionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
}
