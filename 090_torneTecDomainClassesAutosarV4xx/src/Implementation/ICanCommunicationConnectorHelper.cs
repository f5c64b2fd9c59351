/*
 * Lazily builds and caches the metadata descriptor for the ICanCommunicationConnector interface.
 * It sets the descriptor's names, description, interface flag and status, and lists nine realized
 * interface descriptors, including its own. It then appends five optional single-valued property
 * descriptors for the partial network wakeup settings: CAN ID, the extended-ID flag, ID mask, data
 * mask and data length. The one instance is kept in a static field and returned on every later
 * read.
 */
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// CAN bus specific communication connector attributes.
   /// </summary>
   public class ICanCommunicationConnectorHelper
   {
      /// <summary>
      /// Null until TypeDescriptor is first read; afterwards the shared descriptor, never reset
      /// here.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            // The descriptor is stored in the field before any helper is read, so the
            // self-reference below does not recurse.
            if (_typeDescriptor == null)
            {
               // Initializing type descriptor
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanCommunicationConnector));
               _typeDescriptor.XsdName = "ICanCommunicationConnector";
               _typeDescriptor.QualifiedName = "CanCommunicationConnector";
               _typeDescriptor.Description = "CAN bus specific communication connector attributes.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               
			   // Returns the partly built descriptor, putting the type in its own
			   // realized-interface list.
			   _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanCommunicationConnectorHelper.TypeDescriptor);
					// This and the following reads may build the other helpers' descriptors on
					// first use.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractCanCommunicationConnectorHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationConnectorHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
				 
			   // AddNew appends a property descriptor and returns it; here the three names are
			   // PncWakeupCanId, PNC-WAKEUP-CAN-ID and CanCommunicationConnector.pncWakeupCanId.
			   torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorPncWakeupCanId = _typeDescriptor.PropertyDescriptors.AddNew();
				   propertyDescriptorPncWakeupCanId.Name = "PncWakeupCanId";
				   propertyDescriptorPncWakeupCanId.XsdName = "PNC-WAKEUP-CAN-ID";
				   propertyDescriptorPncWakeupCanId.QualifiedName = "CanCommunicationConnector.pncWakeupCanId";
				   propertyDescriptorPncWakeupCanId.Description = "CAN Identifier used to configure the CAN Transceiver for partial network wakeup.";
				   
				   // Bounds 0 and 1 make the property optional and single-valued; all five
				   // properties in this file use them.
				   propertyDescriptorPncWakeupCanId.LowerMultiplicity = 0;
				   propertyDescriptorPncWakeupCanId.UpperMultiplicity = 1;
				   propertyDescriptorPncWakeupCanId.LifeCycleStatus = "valid";
				   
				// As the description states, this flag governs how both PncWakeupCanId and
				// PncWakeupCanIdMask are read, so these three descriptors belong together.
				torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorPncWakeupCanIdExtended = _typeDescriptor.PropertyDescriptors.AddNew();
				   propertyDescriptorPncWakeupCanIdExtended.Name = "PncWakeupCanIdExtended";
				   propertyDescriptorPncWakeupCanIdExtended.XsdName = "PNC-WAKEUP-CAN-ID-EXTENDED";
				   propertyDescriptorPncWakeupCanIdExtended.QualifiedName = "CanCommunicationConnector.pncWakeupCanIdExtended";
				   propertyDescriptorPncWakeupCanIdExtended.Description = "Defines whether pncWakeupCanId and pncWakeupCanIdMask shall be interpreted as extended or standard CAN ID.";
				   
				   propertyDescriptorPncWakeupCanIdExtended.LowerMultiplicity = 0;
				   propertyDescriptorPncWakeupCanIdExtended.UpperMultiplicity = 1;
				   propertyDescriptorPncWakeupCanIdExtended.LifeCycleStatus = "valid";
				   
				// No property here gets a TypeDescriptors entry; only names, description, bounds
				// and status are set.
				torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorPncWakeupCanIdMask = _typeDescriptor.PropertyDescriptors.AddNew();
				   propertyDescriptorPncWakeupCanIdMask.Name = "PncWakeupCanIdMask";
				   propertyDescriptorPncWakeupCanIdMask.XsdName = "PNC-WAKEUP-CAN-ID-MASK";
				   propertyDescriptorPncWakeupCanIdMask.QualifiedName = "CanCommunicationConnector.pncWakeupCanIdMask";
				   propertyDescriptorPncWakeupCanIdMask.Description = "Bit mask for CAN Identifier used to configure the CAN Transceiver for partial network wakeup.";
				   
				   propertyDescriptorPncWakeupCanIdMask.LowerMultiplicity = 0;
				   propertyDescriptorPncWakeupCanIdMask.UpperMultiplicity = 1;
				   propertyDescriptorPncWakeupCanIdMask.LifeCycleStatus = "valid";
				   
				// Mask over the frame payload, separate from the ID mask above.
				torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorPncWakeupDataMask = _typeDescriptor.PropertyDescriptors.AddNew();
				   propertyDescriptorPncWakeupDataMask.Name = "PncWakeupDataMask";
				   propertyDescriptorPncWakeupDataMask.XsdName = "PNC-WAKEUP-DATA-MASK";
				   propertyDescriptorPncWakeupDataMask.QualifiedName = "CanCommunicationConnector.pncWakeupDataMask";
				   propertyDescriptorPncWakeupDataMask.Description = "Bit mask for CAN Payload used to configure the CAN Transceiver for partial network wakeup.";
				   
				   propertyDescriptorPncWakeupDataMask.LowerMultiplicity = 0;
				   propertyDescriptorPncWakeupDataMask.UpperMultiplicity = 1;
				   propertyDescriptorPncWakeupDataMask.LifeCycleStatus = "valid";
				   
				// The last of the five properties appended to the collection.
				torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorPncWakeupDlc = _typeDescriptor.PropertyDescriptors.AddNew();
				   propertyDescriptorPncWakeupDlc.Name = "PncWakeupDlc";
				   propertyDescriptorPncWakeupDlc.XsdName = "PNC-WAKEUP-DLC";
				   propertyDescriptorPncWakeupDlc.QualifiedName = "CanCommunicationConnector.pncWakeupDlc";
				   propertyDescriptorPncWakeupDlc.Description = "Data Length of the remote data frame used to configure the CAN Transceiver for partial network wakeup in Bytes.";
				   
				   propertyDescriptorPncWakeupDlc.LowerMultiplicity = 0;
				   propertyDescriptorPncWakeupDlc.UpperMultiplicity = 1;
				   propertyDescriptorPncWakeupDlc.LifeCycleStatus = "valid";
				  
            }
            // Later reads return the cached instance without rebuilding.
            return _typeDescriptor;
         }
      }
   }
}
