/*
 * Lazily builds and caches a descriptor for the IDiagnosticResponseOnEventNeeds interface. The
 * descriptor carries only names, a description and eight realized interface descriptors, and it
 * defines no properties. The type is marked "removed", yet it is still fully built and returned,
 * so the mark is only metadata and does not suppress the descriptor.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IDiagnosticResponseOnEventNeedsHelper
  {
      /// <summary>
      /// Stays null until the first read of TypeDescriptor, then holds the one shared instance.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// The ITypeDescriptor for this torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticResponseOnEventNeedsHelper type instance.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor is null)
            {
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticResponseOnEventNeeds));
               _typeDescriptor.XsdName = "IDiagnosticResponseOnEventNeeds";
               _typeDescriptor.QualifiedName = "DiagnosticResponseOnEventNeeds";
               _typeDescriptor.Description = "This meta-class indicates a service use-case for the diagnostic service ResponseOnEvent.";
               _typeDescriptor.IsInterface = true;
               // The type as a whole is marked removed. This differs from the response-on-event
               // descriptor, where only single properties carry that status.
               _typeDescriptor.LifeCycleStatus = "removed";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticResponseOnEventNeedsHelper.TypeDescriptor);// type map for IDiagnosticResponseOnEventNeeds
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);// type map for IDiagnosticCapabilityElement
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);// type map for IServiceNeeds
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);// type map for IIdentifiable
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);// type map for IMultilanguageReferrable
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);// type map for IReferrable
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);// type map for IAutosarReferrableObject
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);// type map for IAutosarObject
            }
            // The same instance is returned on every call after the first.
            return _typeDescriptor;
         }
      }
   }
}
