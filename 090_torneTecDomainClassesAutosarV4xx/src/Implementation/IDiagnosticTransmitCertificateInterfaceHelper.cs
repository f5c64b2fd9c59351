/*
 * Builds the type descriptor for the transmit-certificate diagnostic port interface on first read
 * and caches it. It fills in the names, description, a recommended package and the lifecycle
 * status. It then registers sixteen realized interface descriptors, the first being itself. No
 * property descriptors are added in this code, so the type declares no properties of its own here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System.Collections.Generic;
   using torneTec.DomainClasses.Autosar.V4xx;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   ///<summary>
   ///<para>This meta-class represents the ability to implement the transmit-certificate functionality on application software level.
   ///</para>
   ///</summary>
   public class IDiagnosticTransmitCertificateInterfaceHelper
   {
      /// <summary>
      /// Null until the first read; after that it holds the shared descriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is set before the realized list is filled, so the self-reference that
               // follows returns this instance instead of re-entering construction.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticTransmitCertificateInterface));
               _typeDescriptor.XsdName = "IDiagnosticTransmitCertificateInterface";
               _typeDescriptor.QualifiedName = "DiagnosticTransmitCertificateInterface";
               _typeDescriptor.Description = "This meta-class represents the ability to implement the transmit-certificate functionality on application software level.";
               _typeDescriptor.IsInterface = true;
               // This is the only descriptor among these helpers that sets RecommendedPackage; the
               // value is stored exactly as given.
               _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
               _typeDescriptor.LifeCycleStatus = "valid";

               var realized = (ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors;
               // This returns the instance already stored in the field, so the descriptor lists
               // itself among its realized interfaces.
               realized.Add(TypeDescriptor);
               // Every other Add reads a further helper, which builds that helper's descriptor on
               // demand if it has not been built yet.
               realized.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
               realized.Add(IPortInterfaceHelper.TypeDescriptor);
               realized.Add(IAtpTypeHelper.TypeDescriptor);
               realized.Add(GalroDorElementHelper.TypeDescriptor);
               realized.Add(IAtpBlueprintHelper.TypeDescriptor);
               realized.Add(IPackageableElementHelper.TypeDescriptor);
               realized.Add(IAtpBlueprintableHelper.TypeDescriptor);
               realized.Add(ICollectableElementHelper.TypeDescriptor);
               realized.Add(IHasVariationPointHelper.TypeDescriptor);
               realized.Add(IAtpClassifierHelper.TypeDescriptor);
               realized.Add(IIdentifiableHelper.TypeDescriptor);
               realized.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               realized.Add(IReferrableHelper.TypeDescriptor);
               realized.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               realized.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
}
