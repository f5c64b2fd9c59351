/*
 * Builds, on first read, the metadata descriptor for the IDiagnosticComControlSubNodeChannel
 * interface, caches it in a static field and returns that same instance on later reads. The getter
 * creates the descriptor, sets its names, description and status, and links it to the interfaces
 * it realizes. It then adds three optional single-valued property descriptors, two of which are
 * typed by other reference helpers' descriptors. Those helpers' TypeDescriptor getters are read
 * along the way, so their descriptors are built on demand if they are not yet cached.
 */
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 1712
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #region IDiagnosticComControlSubNodeChannelHelper
   /// <summary>
   /// Represents the implementation of the IDiagnosticComControlSubNodeChannel interface.
   /// </summary>
   public class IDiagnosticComControlSubNodeChannelHelper
   {
      #region Fields
      /// <summary>
      /// Shared by all callers; null until the getter first runs, then holds the one descriptor
      /// returned from then on.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      #endregion

      #region Constructor
      #endregion

      #region Properties
      #region TypeDescriptor
      /// <summary>
      /// Gets the type descriptor of the IDiagnosticComControlSubNodeChannel interface.
      /// </summary>
      /// <value>
      /// The descriptor of this type.
      /// </value>
      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // A null field is the only trigger for building; once it is assigned, later reads skip
            // this block and return the cached object.
            if (null == _typeDescriptor)
            {
               // The field is assigned before anything is filled in, so any read of TypeDescriptor
               // during the steps below sees this partly filled object instead of starting a
               // second build.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticComControlSubNodeChannel));
         _typeDescriptor.XsdName = @"IDiagnosticComControlSubNodeChannel";
         _typeDescriptor.QualifiedName = @"DiagnosticComControlSubNodeChannel";
         _typeDescriptor.Description = @"This represents the ability to add further attributes to the definition of a specific sub-node channel that is subject to the diagnostic service ""communication control"".";
         _typeDescriptor.IsInterface = true;
         _typeDescriptor.LifeCycleStatus = @"valid";
         // Reading TypeDescriptor here returns the object being built, because the field is no
         // longer null, so the descriptor lists itself among its realized interfaces without
         // recursing.
         _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
         // Reading the foundation helper's property builds its descriptor if it is not yet cached.
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
         // Each property descriptor comes from AddNew on this type's own collection and is filled
         // in through the local; the next two properties follow the same pattern.
         torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodeChannelRef = _typeDescriptor.PropertyDescriptors.AddNew();
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodeChannelRef.Name = @"SubNodeChannelRef";
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodeChannelRef.XsdName = @"SUB-NODE-CHANNEL-REF";
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodeChannelRef.QualifiedName = @"DiagnosticComControlSubNodeChannel.subNodeChannel";
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodeChannelRef.Description = @"This represents the affected CommunicationCluster in the role subNodeChannel";
         // The reference is typed by the cluster reference helper's descriptor, which is built on
         // first read.
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodeChannelRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationClusterObjectRefHelper.TypeDescriptor);
         // Lower bound 0 and upper bound 1 make the property optional and single-valued: an
         // instance holds either no value or one, never a list.
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodeChannelRef.LowerMultiplicity = 0;
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodeChannelRef.UpperMultiplicity = 1;
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodeChannelRef.LifeCycleStatus = @"valid";
         // Unlike the two reference properties, this one gets no entry in TypeDescriptors, so its
         // value type is not described here.
         torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodeNumber = _typeDescriptor.PropertyDescriptors.AddNew();
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodeNumber.Name = @"SubNodeNumber";
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodeNumber.XsdName = @"SUB-NODE-NUMBER";
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodeNumber.QualifiedName = @"DiagnosticComControlSubNodeChannel.subNodeNumber";
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodeNumber.Description = @"This represents the applicable subNode number. The value corresponds to the request message parameter nodeIdentificationNumber of diagnostic service CommunicationControl (0x28).";
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodeNumber.LowerMultiplicity = 0;
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodeNumber.UpperMultiplicity = 1;
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodeNumber.LifeCycleStatus = @"valid";
         torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodePhysicalChannelRef = _typeDescriptor.PropertyDescriptors.AddNew();
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodePhysicalChannelRef.Name = @"SubNodePhysicalChannelRef";
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodePhysicalChannelRef.XsdName = @"SUB-NODE-PHYSICAL-CHANNEL-REF";
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodePhysicalChannelRef.QualifiedName = @"DiagnosticComControlSubNodeChannel.subNodePhysicalChannel";
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodePhysicalChannelRef.Description = @"This represents the affected sub-node EthernetPhysicalChannel.";
         // Typed by the Ethernet physical channel reference helper's descriptor, built on demand
         // like the others.
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodePhysicalChannelRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEthernetPhysicalChannelObjectRefHelper.TypeDescriptor);
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodePhysicalChannelRef.LowerMultiplicity = 0;
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodePhysicalChannelRef.UpperMultiplicity = 1;
         torneTec_DomainClasses_Autosar_V4xx_Implementation_IDiagnosticComControlSubNodeChannelHelper_subNodePhysicalChannelRef.LifeCycleStatus = @"valid";
            }

            // Every read after the first returns the same instance, so any change made to it is
            // seen by all callers.
            return _typeDescriptor;
         }      
      }
      #endregion
      #endregion
   }
   #endregion
}
