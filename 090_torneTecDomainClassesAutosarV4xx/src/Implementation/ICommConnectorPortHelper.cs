/*
 * Lazily builds and caches the descriptor for ICommConnectorPort, a valid metaclass. The long
 * description text is stored as is and explains which port kinds an ECU needs. The descriptor
 * realizes itself plus the identifiable, referrable, object and variation-point descriptors. It
 * declares a single optional attribute, CommunicationDirection. Later reads return the stored
 * instance, because the body runs only while the field is null.
 */
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICommConnectorPortHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// TypeDescriptor with properties for the interface ICommConnectorPort.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
   get
   {
      if (_typeDescriptor == null)
      {
         // The field is filled before the realized list is built, so the self-reference that
         // follows resolves to this same object.
         _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICommConnectorPort));
         _typeDescriptor.XsdName = "ICommConnectorPort";
         _typeDescriptor.QualifiedName = "CommConnectorPort";
         _typeDescriptor.Description = "The Ecu communication relationship defines which signals, Pdus and frames are actually received and transmitted by this ECU. For each signal, Pdu or Frame that is transmitted or received and used by the Ecu an association between an ISignalPort, IPduPort or FramePort with the corresponding Triggering shall be created. An ISignalPort shall be created only if the corresponding signal is handled by COM (RTE or Signal Gateway). If a Pdu Gateway ECU only routes the Pdu without being interested in the content only a FramePort and an IPduPort needs to be created.";
         _typeDescriptor.IsInterface = true;
         _typeDescriptor.LifeCycleStatus = "valid";
         // Unlike most helpers here, the realized list goes straight from itself to the
         // identifiable descriptor, with no intermediate element descriptor.
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommConnectorPortHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
         _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
         torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor aPropertyDescriptor;
         // CommunicationDirection is a plain attribute: no type descriptor is attached to it in
         // this block.
         aPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
         aPropertyDescriptor.Name = "CommunicationDirection";
         aPropertyDescriptor.XsdName = "COMMUNICATION-DIRECTION";
         aPropertyDescriptor.QualifiedName = "CommConnectorPort.communicationDirection";
         aPropertyDescriptor.Description = "Communication Direction of the Connector Port (input or output Port).";
         // Lower bound 0 and upper bound 1: the direction may be left unset, and at most one is
         // stored.
         aPropertyDescriptor.LowerMultiplicity = 0;
         aPropertyDescriptor.UpperMultiplicity = 1;
         aPropertyDescriptor.LifeCycleStatus = "valid";
      }
      return _typeDescriptor;
   }
        }
    }
}
