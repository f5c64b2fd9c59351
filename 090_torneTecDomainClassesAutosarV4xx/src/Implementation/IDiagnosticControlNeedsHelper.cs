/*
 * Lazily builds a cached descriptor of IDiagnosticControlNeeds that declares no properties of its
 * own. It records only names, a description and the chain of realized interfaces, each taken from
 * its helper's descriptor. Every read after the first returns the same instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   // <summary>
   // This meta-class indicates a service use-case for reporting the controlled status by diagnostic services.
   // </summary>
   public class IDiagnosticControlNeedsHelper
   {
      /// <summary>
      /// The shared instance, set on the first read and reused for every read after it.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      // <summary>
      // The type descriptor of the 'IDiagnosticControlNeeds' type.
      // </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The null test makes construction happen once. Later reads return the existing object
            // unchanged.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticControlNeeds));
               _typeDescriptor.XsdName = "IDiagnosticControlNeeds";
               _typeDescriptor.QualifiedName = "DiagnosticControlNeeds";
               _typeDescriptor.Description = "This meta-class indicates a service use-case for reporting the controlled status by diagnostic services.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The field already points at the new descriptor here, so this recursive read
               // returns it rather than constructing another.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               // The remaining entries realize the capability-element and service-needs interfaces
               // and then the common identifiable and referrable chain. No AddNew follows, so the
               // property list stays empty.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
}
