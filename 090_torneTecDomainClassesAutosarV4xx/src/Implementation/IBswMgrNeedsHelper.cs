/*
 * Lazily builds and caches the descriptor for IBswMgrNeeds, which realizes the service-needs
 * interface and the usual identifiable and referrable bases and declares no properties. The first
 * read of TypeDescriptor creates the object, stores it and fills its names and realized-interface
 * list, and later reads return that same instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IBswMgrNeedsHelper
   {
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IBswMgrNeeds));
               _typeDescriptor.XsdName = "IBswMgrNeeds";
               _typeDescriptor.QualifiedName = "BswMgrNeeds";
               _typeDescriptor.Description = "Specifies the abstract needs on the configuration of the Basic Software Manager for one \"user\".";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // The field is assigned above, so this self-read returns the descriptor being built
               // and places the type first in its own realized-interface list.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswMgrNeedsHelper.TypeDescriptor);
               // Unlike the event, entity and triggering-point descriptors, this list has no
               // variation-point entry.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
}
