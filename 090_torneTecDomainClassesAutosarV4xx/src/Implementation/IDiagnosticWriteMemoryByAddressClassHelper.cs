/*
 * Builds one metadata descriptor for the IDiagnosticWriteMemoryByAddressClass interface on first
 * access and reuses it afterwards. It sets the XSD and qualified names, a description, the
 * recommended package and a valid life-cycle status. It then appends twelve realized-interface
 * descriptors taken from other helpers' static TypeDescriptor properties. The list matches the one
 * for the write-data-by-identifier class descriptor except for its first entry.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml.Serialization;

   public class IDiagnosticWriteMemoryByAddressClassHelper
   {
      /// <summary>
      /// Null until the first get; after that, every caller receives this one instance.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Setting the field first is what keeps the self-reference below from re-entering
               // this branch.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticWriteMemoryByAddressClass));
               _typeDescriptor.XsdName = "IDiagnosticWriteMemoryByAddressClass";
               _typeDescriptor.QualifiedName = "DiagnosticWriteMemoryByAddressClass";
               _typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Write Memory by Address\" diagnostic service.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.RecommendedPackage = "DiagnosticMemoryByAdresss";

               _typeDescriptor.LifeCycleStatus = "valid";
               // The descriptor lists itself first, ahead of the service-class and common-element
               // interfaces.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticWriteMemoryByAddressClassHelper.TypeDescriptor);
               // Each Add reads another helper's property, which may build that helper's
               // descriptor on the spot, so a first access can cascade through several helpers.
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
