/*
 * Builds a single type descriptor for IDiagnosticRequestEmissionRelatedDtcClass on first request,
 * and returns that same instance on every later request. The getter sets the schema name,
 * qualified name, description, recommended package and life-cycle status. It then lists the
 * interface descriptors this type realizes, taking each from another helper's TypeDescriptor
 * property, which may build that descriptor on its first use. No property descriptors are added,
 * so this descriptor has no attributes of its own.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>Static class to give access to the type description of interface <see cref="IDiagnosticRequestEmissionRelatedDtcClass"/>.</summary>
   public class IDiagnosticRequestEmissionRelatedDtcClassHelper
   {
      /// <summary>Returns the type descriptor of the interface <see cref="IDiagnosticRequestEmissionRelatedDtcClass"/>.</summary>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Construction runs only while the field is still null; every later read goes straight
            // to the return and gets the instance the first call built.
            if (_typeDescriptor == null)
            {
               // The field is assigned before anything else because the realized list adds this
               // helper's own TypeDescriptor. That nested read finds the field non-null and
               // returns the half-built instance instead of recursing without end.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticRequestEmissionRelatedDtcClass));

               //Attribute Setup
               _typeDescriptor.XsdName = "IDiagnosticRequestEmissionRelatedDtcClass";
               _typeDescriptor.QualifiedName = "DiagnosticRequestEmissionRelatedDTCClass";
               _typeDescriptor.Description = @"This meta-class represents the ability to define common properties for all instances of the ""Request Emission Related DTC"" OBD diagnostic service.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.RecommendedPackage = @"DiagnosticRequestEmissionRelatedDTCs";
               _typeDescriptor.LifeCycleStatus = @"valid";

               //Realized type descriptors
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticRequestEmissionRelatedDtcClassHelper.TypeDescriptor);
               // After the self entry, the list runs through the service-class base and then the
               // wider element chain, ending with object and variation-point interfaces.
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
      /// Holds the cached descriptor; it is null until the first read of TypeDescriptor and is
      /// shared by all callers afterward.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
   }
}
