/*
 * Builds, caches and returns the type descriptor for IDiagnosticRequestFileTransferClass. The
 * first read of TypeDescriptor fills in the schema name, qualified name, description, recommended
 * package and life-cycle status. It then lists the realized interface descriptors, each taken from
 * another helper's TypeDescriptor property. No property descriptors are declared, and later reads
 * return the stored instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>Static class to give access to the type description of interface <see cref="IDiagnosticRequestFileTransferClass"/>.</summary>
   public class IDiagnosticRequestFileTransferClassHelper
   {
      /// <summary>Returns the type descriptor of the interface <see cref="IDiagnosticRequestFileTransferClass"/>.</summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The null check restricts construction to the first read; the stored instance is
            // returned from then on.
            if (_typeDescriptor == null)
            {
               // The field is assigned before the realized list is built, since the list's first
               // entry reads this property again. That nested read then returns the half-built
               // instance instead of recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticRequestFileTransferClass));

               //Attribute Setup
               _typeDescriptor.XsdName = "IDiagnosticRequestFileTransferClass";
               _typeDescriptor.QualifiedName = "DiagnosticRequestFileTransferClass";
               _typeDescriptor.Description = @"This meta-class contains attributes shared by all instances of the ""Request File transfer"" diagnostic service.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.RecommendedPackage = @"DiagnosticRequestFileTransfers";
               _typeDescriptor.LifeCycleStatus = @"valid";

               //Realized type descriptors
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestFileTransferClassHelper.TypeDescriptor);
               // After the self entry comes the service-class base, then the shared element chain
               // down to the object and variation-point interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
      /// <summary>
      /// Cached descriptor, null until the first read of TypeDescriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
   }
}
