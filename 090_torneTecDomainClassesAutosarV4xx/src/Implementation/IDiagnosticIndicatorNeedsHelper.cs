/*
 * Lazily builds and caches the metadata descriptor for IDiagnosticIndicatorNeeds. It sets names, a
 * description, the interface flag and a life-cycle status of "removed", then lists the
 * realized-interface descriptors taken from other helpers; it adds no property descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IDiagnosticIndicatorNeedsHelper
   {
      /// <summary>The Autosar data type descriptor for type 'IDiagnosticIndicatorNeeds'.</summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>This meta-class represents the needs of a software-component to provide the capability to implement an indicator.</summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is built only once; later reads return the cached object unchanged.
            if (null == _typeDescriptor)
            {
               _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticIndicatorNeeds));
               _typeDescriptor.XsdName = "IDiagnosticIndicatorNeeds";
               _typeDescriptor.QualifiedName = "DiagnosticIndicatorNeeds";
               _typeDescriptor.Description = "This meta-class represents the needs of a software-component to provide the capability to implement an indicator.";
               _typeDescriptor.IsInterface = true;
               // This type is marked "removed" where the other helpers here use "valid", and it
               // sets no recommended package.
               _typeDescriptor.LifeCycleStatus = "removed";
               // TypeDescriptor is read again while the field is already set, so it returns this
               // same instance and the descriptor names itself as its first realized interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      } // TypeDescriptor
   } // class IDiagnosticIndicatorNeedsHelper
} // namespace
