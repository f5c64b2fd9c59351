/*
 * Builds, on first access, one shared metadata descriptor for the
 * IDiagnosticWriteDataByIdentifierClass interface and hands that same instance to every later
 * caller. The descriptor records the XSD and qualified names, a description, the recommended
 * package and a valid life-cycle status. It then lists the descriptors of the interfaces the type
 * realizes. Each one is pulled from another helper's TypeDescriptor property, which builds that
 * helper's descriptor if it does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System.Xml.Serialization;

   public class IDiagnosticWriteDataByIdentifierClassHelper
   {
      /// <summary>
      /// Holds the descriptor once it is built, and stays null until the first read of
      /// TypeDescriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Only the first read takes this branch; every later read returns the cached instance
            // unchanged.
            if (_typeDescriptor == null)
            {
               // The field is assigned before the lists below are filled. The self-reference on
               // the first Add therefore sees a non-null field and gets this same object back,
               // rather than starting construction again.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteDataByIdentifierClass));
               _typeDescriptor.XsdName = "IDiagnosticWriteDataByIdentifierClass";
               _typeDescriptor.QualifiedName = "DiagnosticWriteDataByIdentifierClass";
               _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Write Data by Identifier\" diagnostic service.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.RecommendedPackage = "DiagnosticDataByIdentifiers";

               _typeDescriptor.LifeCycleStatus = "valid";
               // Adds the descriptor to its own realized-interface list, so the list starts with
               // the type itself and is followed by the other interfaces it realizes.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticWriteDataByIdentifierClassHelper.TypeDescriptor);
               // Each Add reads another helper's property, so a first access here can cascade into
               // building several other descriptors.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticServiceClassHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
}
