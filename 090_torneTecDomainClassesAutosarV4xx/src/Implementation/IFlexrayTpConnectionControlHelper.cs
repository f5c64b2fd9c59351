/*
 * Builds and caches the metadata descriptor for the IFlexrayTpConnectionControl interface, the
 * parameter set that governs one FlexRay TP connection. The first read of TypeDescriptor creates
 * the instance and stores it in the static field. It then fills in the names and realized
 * interfaces and registers nineteen single-valued properties; later reads return that same object.
 * Twelve properties carry LifeCycleStatus "valid" and seven carry "removed", yet all nineteen stay
 * registered. Both other helpers in this document point at this descriptor, one as a collection's
 * element type and one as a reference target.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Linq;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   
   /// <summary>
   /// Static-only helper; nothing is stored per instance.
   /// </summary>
   public class IFlexrayTpConnectionControlHelper
   {
      /// <summary>
      /// Null until the first read of TypeDescriptor. After that it holds the single shared
      /// descriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Construction runs only while the cache is empty; every later read skips to the
            // return.
            if (_typeDescriptor == null)
            {
               // Assigning the field before the realized-interface reads below is what lets the
               // self-reference on the next lines resolve to this same half-built object instead
               // of recursing.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlexrayTpConnectionControl));
               _typeDescriptor.XsdName = "IFlexrayTpConnectionControl";
               _typeDescriptor.QualifiedName = "FlexrayTpConnectionControl";
               _typeDescriptor.Description = "Configuration parameters to control a FlexRay TP connection.";
               _typeDescriptor.IsInterface = true;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Lists its own descriptor first, which works because of the assign-first order.
               // The realized list has seven entries, without the TP config, FIBEX, packageable
               // and collectable interfaces that IFlexrayTpConfigHelper lists.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlexrayTpConnectionControlHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
               
               // IFlexrayTpConnectionControl.AckType
               {
                 // Each property gets its own brace block so the local name can be reused in the
                 // next block.
                 IPropertyDescriptor propertyDescriptor;
                 // AddNew supplies the property descriptor that the following assignments fill in.
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "AckType";
                 propertyDescriptor.XsdName = "ACK-TYPE";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.ackType";
                 propertyDescriptor.Description = "This parameter defines the type of acknowledgement which is used for the specific channel.";
                 // Bounds 0..1 mean the parameter is either absent or given once. For example, a
                 // connection control that leaves AckType out is still in range. None of the
                 // nineteen properties here adds a TypeDescriptors entry or sets IsSplitable, a
                 // split key or a binding time. Those appear only on the collection properties of
                 // IFlexrayTpConfigHelper.
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
               
               // IFlexrayTpConnectionControl.MaxAr
               {
                 // First of the seven properties marked removed. Its descriptor is still created
                 // and added, so MaxAr and its tag MAX-AR stay in the property list, just with a
                 // different status.
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "MaxAr";
                 propertyDescriptor.XsdName = "MAX-AR";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.maxAr";
                 propertyDescriptor.Description = "This parameter defines the maximum number of trying to send a frame when a TIMEOUT AR occurs (depending on whether retry is configured). [LifeCycleStatus = REMOVED!!!]";
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 // The status string uses lower-case "removed", the same form as "valid"
                 // elsewhere. The description text carries its own upper-case marker on top of
                 // that.
                 propertyDescriptor.LifeCycleStatus = "removed";
               }
               
               // IFlexrayTpConnectionControl.MaxAs
               {
                 // Removed, while its counterpart TimeoutAs further down is still valid.
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "MaxAs";
                 propertyDescriptor.XsdName = "MAX-AS";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.maxAs";
                 propertyDescriptor.Description = "This parameter defines the maximum number of trying to send a frame when a TIMEOUT AS occurs (depending on whether retry is configured) [LifeCycleStatus = REMOVED!!!]";
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "removed";
               }
               
               // IFlexrayTpConnectionControl.MaxBufferSize
               {
                 // Removed. The description keeps the old meaning, including its unit of bytes, so
                 // only the status marks it as out of use.
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "MaxBufferSize";
                 propertyDescriptor.XsdName = "MAX-BUFFER-SIZE";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.maxBufferSize";
                 propertyDescriptor.Description = "This attribute has the status \"removed\" and shall not be used any longer. Old description: This parameter is only relevant when having retry activated. It limits the maximal buffer size the FrTp can choose in order to limit the amount of Tx buffer that will be requested at the sender side in a segmented transfer. Unit: byte. [LifeCycleStatus = REMOVED!!!]";
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "removed";
               }
               
               // IFlexrayTpConnectionControl.MaxFcWait
               {
                 // Valid. It counts flow-control frames with state WAIT, so it is a number of
                 // frames, not a time.
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "MaxFcWait";
                 propertyDescriptor.XsdName = "MAX-FC-WAIT";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.maxFcWait";
                 propertyDescriptor.Description = "This attribute defines the maximum number of FlowControl N-PDUs with FlowState \"WAIT\".";
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
               
               // IFlexrayTpConnectionControl.MaxFrIf
               {
                 // Removed together with its companion TimeFrIf, which is also marked removed
                 // further down.
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "MaxFrIf";
                 propertyDescriptor.XsdName = "MAX-FR-IF";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.maxFrIf";
                 propertyDescriptor.Description = "This parameter defines the maximum number of trying to send a frame when the FrIf returns an error [LifeCycleStatus = REMOVED!!!]";
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "removed";
               }
               
               // IFlexrayTpConnectionControl.MaxNumberOfNpduPerCycle
               {
                 // Valid. It caps how many N-PDUs a sender may put into one FlexRay cycle.
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "MaxNumberOfNpduPerCycle";
                 propertyDescriptor.XsdName = "MAX-NUMBER-OF-NPDU-PER-CYCLE";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.maxNumberOfNpduPerCycle";
                 propertyDescriptor.Description = "This parameter limits the number of N-Pdus the sender is allowed to transmit within a FlexRay cycle.";
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
               
               // IFlexrayTpConnectionControl.MaxRetries
               {
                 // Valid. Per its description, it only applies when retry is configured for the
                 // channel.
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "MaxRetries";
                 propertyDescriptor.XsdName = "MAX-RETRIES";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.maxRetries";
                 propertyDescriptor.Description = "This parameter defines the maximum number of retries (if retry is configured for the particular channel).";
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
               
               // IFlexrayTpConnectionControl.SeparationCycleExponent
               {
                 // Valid. Only the descriptor of the exponent is recorded here; no calculation
                 // from it takes place in this code.
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "SeparationCycleExponent";
                 propertyDescriptor.XsdName = "SEPARATION-CYCLE-EXPONENT";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.separationCycleExponent";
                 propertyDescriptor.Description = "Exponent to calculate the minimum number of \"Separation Cycles\" the sender has to wait for the next transmission of an FrTp N-Pdu.";
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
               
               // IFlexrayTpConnectionControl.TimeBr
               {
                 // The Time* properties (Br, Buffer, Cs, FrIf) describe waiting times between
                 // transmissions, while the Timeout* properties describe limits for confirmations
                 // and frames. Their descriptions give both kinds in seconds.
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "TimeBr";
                 propertyDescriptor.XsdName = "TIME-BR";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.timeBr";
                 propertyDescriptor.Description = "Time (in seconds) until transmission of the next FlowControl N-PDU.";
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
               
               // IFlexrayTpConnectionControl.TimeBuffer
               {
                 // Valid. It is the delay before retrying a Tx or Rx buffer request, in seconds.
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "TimeBuffer";
                 propertyDescriptor.XsdName = "TIME-BUFFER";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.timeBuffer";
                 propertyDescriptor.Description = "This parameter defines the time of waiting for the next try to get a Tx or Rx buffer. This parameter is equivalent to the temporal distance between two FC.WT N-Pdus in case the buffer request returns busy. Specified in seconds.";
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
               
               // IFlexrayTpConnectionControl.TimeCs
               {
                 // Valid, while the similarly named TimeoutCs at the end of this block list is
                 // removed.
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "TimeCs";
                 propertyDescriptor.XsdName = "TIME-CS";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.timeCs";
                 propertyDescriptor.Description = "Time (in seconds) until transmission of the next ConsecutiveFrame NPdu / LastFrame NPdu.";
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
               
               // IFlexrayTpConnectionControl.TimeFrIf
               {
                 // Removed; it pairs with the removed MaxFrIf above.
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "TimeFrIf";
                 propertyDescriptor.XsdName = "TIME-FR-IF";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.timeFrIf";
                 propertyDescriptor.Description = "This parameter defines the time of waiting for the next try to send. Specified in seconds. [LifeCycleStatus = REMOVED!!!]";
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "removed";
               }
               
               // IFlexrayTpConnectionControl.TimeoutAr
               {
                 // Valid. It is a receiver-side timeout, measured from a transmit request to its
                 // confirmation.
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "TimeoutAr";
                 propertyDescriptor.XsdName = "TIMEOUT-AR";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.timeoutAr";
                 propertyDescriptor.Description = "This parameter states the timeout between the PDU transmit request of the Transport Layer to the FlexRay Interface and the corresponding confirmation of the FlexRay Interface on the receiver side (for FC or AF). Specified in seconds.";
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
               
               // IFlexrayTpConnectionControl.TimeoutAs
               {
                 // Valid. It is the sender-side counterpart of TimeoutAr and spans a whole group
                 // of PDUs, not a single one.
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "TimeoutAs";
                 propertyDescriptor.XsdName = "TIMEOUT-AS";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.timeoutAs";
                 propertyDescriptor.Description = "This attribute states the timeout between the PDU transmit request for the first PDU of the group used in the current connection of the Transport Layer to the FlexRay Interface and the corresponding confirmation of the FlexRay Interface (when having sent the last PDU of the group used in this connection) on the sender side (SF-x, FF-x, CF or FC (in case of Transmit Cancellation)). Specified in seconds.";
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
               
               // IFlexrayTpConnectionControl.TimeoutBr
               {
                 // Removed, whereas TimeBr above remains valid.
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "TimeoutBr";
                 propertyDescriptor.XsdName = "TIMEOUT-BR";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.timeoutBr";
                 propertyDescriptor.Description = "This attribute specifies the timeout in seconds between the Pdu receive indication of the Transport Layer to the FlexRay Interface and the corresponding Pdu transmission of the FlexRay Interface on the receiver side. [LifeCycleStatus = REMOVED!!!]";
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "removed";
               }
               
               // IFlexrayTpConnectionControl.TimeoutBs
               {
                 // Valid. It is the sender's wait for a flow-control or acknowledgement frame in a
                 // 1:1 connection.
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "TimeoutBs";
                 propertyDescriptor.XsdName = "TIMEOUT-BS";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.timeoutBs";
                 propertyDescriptor.Description = "This parameter defines the timeout in seconds for waiting for an FC or AF on the sender side in a 1:1 connection.";
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
               
               // IFlexrayTpConnectionControl.TimeoutCr
               {
                 // Valid. It is the receiver's wait for the next consecutive frame, or for a
                 // repeated first frame when retry is used.
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "TimeoutCr";
                 propertyDescriptor.XsdName = "TIMEOUT-CR";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.timeoutCr";
                 propertyDescriptor.Description = "This parameter defines the timeout value in seconds for waiting for a CF or FF-x (in case of retry) after receiving the last CF or after sending an FC or AF on the receiver side. Specified in seconds.";
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "valid";
               }
               
               // IFlexrayTpConnectionControl.TimeoutCs
               {
                 // Removed; this is the last of the nineteen property blocks.
                 IPropertyDescriptor propertyDescriptor;
                 propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                 propertyDescriptor.Name = "TimeoutCs";
                 propertyDescriptor.XsdName = "TIMEOUT-CS";
                 propertyDescriptor.QualifiedName = "FlexrayTpConnectionControl.timeoutCs";
                 propertyDescriptor.Description = "This attribute specifies the timeout in seconds to transmit the next ConsecutiveFrame NPdu or the last frame NPdu after receiving the flow control frame (CTS) from the sender side. [LifeCycleStatus = REMOVED!!!]";
                 propertyDescriptor.LowerMultiplicity = 0;
                 propertyDescriptor.UpperMultiplicity = 1;
                 propertyDescriptor.LifeCycleStatus = "removed";
               }
            }
            // Hands back the cached descriptor, whether it was just built or came from an earlier
            // read.
            return _typeDescriptor;
         }
      }
   }
}
