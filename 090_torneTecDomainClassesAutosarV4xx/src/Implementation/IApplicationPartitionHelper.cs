/*
 * Holds the metadata for the IApplicationPartition interface: its names, its description, a
 * recommended package name and the interfaces it realizes. It declares no properties of its own,
 * so everything else comes from the realized interfaces. The descriptor is built on the first read
 * of TypeDescriptor and then served from a static field.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class IApplicationPartitionHelper
   {

      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // The field is set first so that the self-referencing Add below returns this same
               // instance.
               _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof (IApplicationPartition));
               _typeDescriptor.XsdName = "IApplicationPartition";
               _typeDescriptor.QualifiedName = "ApplicationPartition";
               _typeDescriptor.Description = "ApplicationPartition to which SwComponentPrototypes are mapped at a point in time when the corresponding EcuInstance is not yet known or defined. In a later methodology step the ApplicationPartition can be assigned to an EcuPartition.";
               _typeDescriptor.IsInterface = true;
               // RecommendedPackage is set here, unlike in the other helpers; it suggests the
               // package name "ApplicationPartitions" for instances.
               _typeDescriptor.RecommendedPackage = "ApplicationPartitions";
               _typeDescriptor.LifeCycleStatus = "valid";
               // Ten descriptors are added, starting with this one. IHasVariationPointHelper comes
               // last here, while IApplicationEndpointRefConditional lists it right after the base
               // object interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IApplicationPartitionHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // No property descriptors follow, so PropertyDescriptors stays as the constructor
               // leaves it.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IHasVariationPointHelper.TypeDescriptor);
            }
            return _typeDescriptor;
         }
      }
   }
}
