/*
 * Lazily builds and caches the descriptor for the choice interface
 * ICommunicationClusterContent_PhysicalChannel. The description text lists the allowed
 * physical-channel element types. It realizes itself, the physical-channel descriptor and the
 * identity-related descriptors. Unlike every other helper in this group, it adds no property
 * descriptors, so it carries only naming, status and realized interfaces. Later reads return the
 * same cached instance.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICommunicationClusterContent_PhysicalChannelHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// TypeDescriptor with properties for the interface ICommunicationClusterContent_PhysicalChannel.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
   get
   {
      if (_typeDescriptor == null)
      {
         // The field is assigned before the realized list is built, so the self-reference that
         // follows gets this same object back.
         _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICommunicationClusterContent_PhysicalChannel));
         _typeDescriptor.XsdName = "ICommunicationClusterContent_PhysicalChannel";
         _typeDescriptor.QualifiedName = "ICommunicationClusterContent_PhysicalChannel";
         _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     CanPhysicalChannel     EthernetPhysicalChannel     FlexrayPhysicalChannel     LinPhysicalChannel     TtcanPhysicalChannel     UserDefinedPhysicalChannel";
         _typeDescriptor.IsInterface = true;
         _typeDescriptor.LifeCycleStatus = "valid";
         // The list starts with the choice interface itself, followed by the general
         // physical-channel descriptor that the listed channel kinds share.
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationClusterContent_PhysicalChannelHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPhysicalChannelHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
         // The realized list ends with the variation-point descriptor. No property descriptors
         // follow, so the descriptor's PropertyDescriptors collection is left as the constructor
         // created it.
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
      }
      return _typeDescriptor;
   }
        }
    }
}
