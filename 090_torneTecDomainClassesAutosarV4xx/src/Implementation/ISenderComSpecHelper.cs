/*
 * Lazily builds and caches the descriptor for the sender communication spec interface, which
 * carries nine properties for a sender port. These cover network representations, the data element
 * reference, transmission settings, out-of-range handling, sender intent and end-to-end
 * protection. System is imported for Int32.MaxValue, the unbounded upper multiplicity of the
 * composite network representations. The build reads the TypeDescriptor of each helper named as a
 * property type, so those descriptors are built or fetched during the first read here.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class ISenderComSpecHelper
   {
      /// <summary>
      /// Static cache, null until the first read of TypeDescriptor.
      /// </summary>
      private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

      public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            { // create type descriptor 
               // The field is assigned before the interface list, so the self-entry there returns
               // this descriptor instead of re-entering the build.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISenderComSpec));
               // set general 
               _typeDescriptor.XsdName = "ISenderComSpec";
               _typeDescriptor.QualifiedName = "SenderComSpec";
               // The text holds both a Classic and an Adaptive Platform meaning, marked off by
               // begin and end restrict phrases. The descriptor stores both unsplit.
               _typeDescriptor.Description = "begin restrict to CP Communication attributes for a sender port (PPortPrototype typed by SenderReceiverInterface). end restrict to CP begin restrict to AP Communication attributes for a sender port (PPortPrototype typed by ServiceInterface) that are relevant for events and field notifiers. end restrict to AP";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = @"valid";
               // add realized interfaces 
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderComSpecHelper.TypeDescriptor);
               // Only the P-port com spec and the base object interface follow the self-entry.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortComSpecHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

               // PropertyDescriptor: CompositeNetworkRepresentation
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdCompositeNetworkRepresentation = _typeDescriptor.PropertyDescriptors.AddNew();
               // Plural Name for a list, while the qualified name uses the singular role
               // compositeNetworkRepresentation.
               pdCompositeNetworkRepresentation.Name = "CompositeNetworkRepresentations";
               pdCompositeNetworkRepresentation.XsdName = "COMPOSITE-NETWORK-REPRESENTATIONS";
               pdCompositeNetworkRepresentation.QualifiedName = "SenderComSpec.compositeNetworkRepresentation";
               pdCompositeNetworkRepresentation.Description = "This represents a CompositeNetworkRepresentation defined in the context of a SenderComSpec.";
               pdCompositeNetworkRepresentation.TypeDescriptors.Add(ICompositeNetworkRepresentationHelper.TypeDescriptor);
               pdCompositeNetworkRepresentation.LowerMultiplicity = 0;
               // From 0 to Int32.MaxValue, so any number of entries is allowed.
               pdCompositeNetworkRepresentation.UpperMultiplicity = Int32.MaxValue;
               // Marked splitable, with a split key equal to the role name from the qualified
               // name. Only this property and NetworkRepresentation are splitable in this
               // descriptor.
               pdCompositeNetworkRepresentation.IsSplitable = true;
               pdCompositeNetworkRepresentation.Splitkey = "compositeNetworkRepresentation";
               pdCompositeNetworkRepresentation.LifeCycleStatus = @"valid";

               // PropertyDescriptor: DataElementRef
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdDataElementRef = _typeDescriptor.PropertyDescriptors.AddNew();
               pdDataElementRef.Name = "DataElementRef";
               pdDataElementRef.XsdName = "DATA-ELEMENT-REF";
               pdDataElementRef.QualifiedName = "SenderComSpec.dataElement";
               pdDataElementRef.Description = "Data element these quality of service attributes apply to.";
               // The data element is held as an object reference, so Name and the XML tag end in
               // Ref, while the qualified name ends in the plain role dataElement.
               pdDataElementRef.TypeDescriptors.Add(IAutosarDataPrototypeObjectRefHelper.TypeDescriptor);
               pdDataElementRef.LowerMultiplicity = 0;
               pdDataElementRef.UpperMultiplicity = 1;
               pdDataElementRef.LifeCycleStatus = @"valid";

               // PropertyDescriptor: DataUpdatePeriod
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdDataUpdatePeriod = _typeDescriptor.PropertyDescriptors.AddNew();
               pdDataUpdatePeriod.Name = "DataUpdatePeriod";
               pdDataUpdatePeriod.XsdName = "DATA-UPDATE-PERIOD";
               pdDataUpdatePeriod.QualifiedName = "SenderComSpec.dataUpdatePeriod";
               pdDataUpdatePeriod.Description = "This attribute describes the period in which the applications are assumed to transmit the respective data. [LifeCycleStatus = REMOVED!!!]";
               pdDataUpdatePeriod.LowerMultiplicity = 0;
               pdDataUpdatePeriod.UpperMultiplicity = 1;
               // Status is removed, matching the REMOVED tag in the description, yet the property
               // is still added to the descriptor's list.
               pdDataUpdatePeriod.LifeCycleStatus = @"removed";

               // PropertyDescriptor: HandleOutOfRange
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdHandleOutOfRange = _typeDescriptor.PropertyDescriptors.AddNew();
               pdHandleOutOfRange.Name = "HandleOutOfRange";
               pdHandleOutOfRange.XsdName = "HANDLE-OUT-OF-RANGE";
               pdHandleOutOfRange.QualifiedName = "SenderComSpec.handleOutOfRange";
               // No type descriptor is set here; only names, multiplicity and status describe this
               // value.
               pdHandleOutOfRange.Description = "This attribute controls how out-of-range values shall be dealt with.";
               pdHandleOutOfRange.LowerMultiplicity = 0;
               pdHandleOutOfRange.UpperMultiplicity = 1;
               pdHandleOutOfRange.LifeCycleStatus = @"valid";

               // PropertyDescriptor: NetworkRepresentation
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdNetworkRepresentation = _typeDescriptor.PropertyDescriptors.AddNew();
               pdNetworkRepresentation.Name = "NetworkRepresentation";
               pdNetworkRepresentation.XsdName = "NETWORK-REPRESENTATION";
               pdNetworkRepresentation.QualifiedName = "SenderComSpec.networkRepresentation";
               pdNetworkRepresentation.Description = "A networkRepresentation is used to define how the dataElement is mapped to a communication bus.";
               // Typed by the data definition properties helper, with at most one value. It is
               // splitable under the key set two lines below.
               pdNetworkRepresentation.TypeDescriptors.Add(ISwDataDefPropsHelper.TypeDescriptor);
               pdNetworkRepresentation.LowerMultiplicity = 0;
               pdNetworkRepresentation.UpperMultiplicity = 1;
               pdNetworkRepresentation.IsSplitable = true;
               pdNetworkRepresentation.Splitkey = "networkRepresentation";
               pdNetworkRepresentation.LifeCycleStatus = @"valid";

               // PropertyDescriptor: SenderIntent
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdSenderIntent = _typeDescriptor.PropertyDescriptors.AddNew();
               pdSenderIntent.Name = "SenderIntent";
               pdSenderIntent.XsdName = "SENDER-INTENT";
               pdSenderIntent.QualifiedName = "SenderComSpec.senderIntent";
               // This is the only candidate property in this descriptor; the others are valid or
               // removed.
               pdSenderIntent.Description = "This attribute represents the expressed intent of the sender. The sender may decide to claim that existing resources of a ServiceInterface are expressly not used by this specific sender. The conceptual background of this claim may be driven by security, safety, etc. [LifeCycleStatus = CANDIDATE!!!]";
               pdSenderIntent.LowerMultiplicity = 0;
               pdSenderIntent.UpperMultiplicity = 1;
               pdSenderIntent.LifeCycleStatus = @"candidate";

               // PropertyDescriptor: TransmissionAcknowledge
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdTransmissionAcknowledge = _typeDescriptor.PropertyDescriptors.AddNew();
               pdTransmissionAcknowledge.Name = "TransmissionAcknowledge";
               pdTransmissionAcknowledge.XsdName = "TRANSMISSION-ACKNOWLEDGE";
               pdTransmissionAcknowledge.QualifiedName = "SenderComSpec.transmissionAcknowledge";
               pdTransmissionAcknowledge.Description = "Requested transmission acknowledgement for data element.";
               // Holds at most one acknowledgement request object.
               pdTransmissionAcknowledge.TypeDescriptors.Add(ITransmissionAcknowledgementRequestHelper.TypeDescriptor);
               pdTransmissionAcknowledge.LowerMultiplicity = 0;
               pdTransmissionAcknowledge.UpperMultiplicity = 1;
               pdTransmissionAcknowledge.LifeCycleStatus = @"valid";

               // PropertyDescriptor: TransmissionProps
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdTransmissionProps = _typeDescriptor.PropertyDescriptors.AddNew();
               pdTransmissionProps.Name = "TransmissionProps";
               pdTransmissionProps.XsdName = "TRANSMISSION-PROPS";
               pdTransmissionProps.QualifiedName = "SenderComSpec.transmissionProps";
               pdTransmissionProps.Description = "This aggregation represents the definition transmission props in the context of the enclosing SenderComSpec.";
               // Typed by the transmission com spec props helper, with at most one value.
               pdTransmissionProps.TypeDescriptors.Add(ITransmissionComSpecPropsHelper.TypeDescriptor);
               pdTransmissionProps.LowerMultiplicity = 0;
               pdTransmissionProps.UpperMultiplicity = 1;
               pdTransmissionProps.LifeCycleStatus = @"valid";

               // PropertyDescriptor: UsesEndToEndProtection
               torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pdUsesEndToEndProtection = _typeDescriptor.PropertyDescriptors.AddNew();
               pdUsesEndToEndProtection.Name = "UsesEndToEndProtection";
               pdUsesEndToEndProtection.XsdName = "USES-END-TO-END-PROTECTION";
               pdUsesEndToEndProtection.QualifiedName = "SenderComSpec.usesEndToEndProtection";
               pdUsesEndToEndProtection.Description = "This indicates whether the corresponding dataElement shall be transmitted using end-to-end protection.";
               // The boolean is typed as a value variation point, and it is the only property here
               // that gets a latest binding time.
               pdUsesEndToEndProtection.TypeDescriptors.Add(IBooleanValueVariationPointHelper.TypeDescriptor);
               pdUsesEndToEndProtection.LowerMultiplicity = 0;
               pdUsesEndToEndProtection.UpperMultiplicity = 1;
               // preCompileTime is recorded as the latest binding time for this variation point.
               pdUsesEndToEndProtection.LatestBindingTime = @"preCompileTime";
               pdUsesEndToEndProtection.LifeCycleStatus = @"valid";
            }

            // Returns the cached descriptor, the same instance on every later read.
            return _typeDescriptor;
         }
      }
   }
}
