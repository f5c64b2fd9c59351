/*
 * Builds and caches, on first read, a metadata descriptor for the IFlexrayNmCluster interface,
 * which other code reads through the static TypeDescriptor property. The getter creates the
 * descriptor, sets its type-level names and status, and lists the realized interfaces by reading
 * the TypeDescriptor property of each related helper, which builds those helpers' descriptors on
 * first use. It then appends sixteen optional single-valued property descriptors. Ten of these are
 * marked "valid" and six are marked "removed". The descriptor is stored in a static field before
 * any of this filling happens, and that ordering lets the getter list its own descriptor without
 * looping forever.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using System.Diagnostics;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
    
    
    /// <summary>
    /// Helper class for IFlexrayNmCluster.
    /// </summary>
    public class IFlexrayNmClusterHelper
    {
        
        /// <summary>
        /// Holds the one shared descriptor for IFlexrayNmCluster. It stays null until the first
        /// read of TypeDescriptor, and no shown code sets it back to null.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Static TypeDescriptor for IFlexrayNmCluster.
        /// </summary>
        /// <value>TypeDescriptor for IFlexrayNmCluster.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only a read that finds the field null builds the descriptor. Every later read
                // skips straight to the return and gets the same instance.
                if ((_typeDescriptor == null))
                {

                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlexrayNmCluster));
                    // The XSD name keeps the interface prefix ("IFlexrayNmCluster") and the
                    // qualified name drops it ("FlexrayNmCluster"). The property qualified names
                    // below are built on the prefix-free form.
                    _typeDescriptor.XsdName = "IFlexrayNmCluster";
                    _typeDescriptor.QualifiedName = "FlexrayNmCluster";
                    _typeDescriptor.Description = "FlexRay specific NM cluster attributes.";
                    // IsInterface is a nullable bool, so the literal is cast to bool? to match it.
                    _typeDescriptor.IsInterface = ((bool?)(true));
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayNmClusterHelper.TypeDescriptor);

                        // The remaining seven entries run from INmCluster down to general bases
                        // such as IReferrable, IAutosarObject and IHasVariationPoint. That gives
                        // eight entries in total, counting the self entry. Each read builds the
                        // named helper's descriptor if that has not happened yet.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(INmClusterHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // One local is reused for every property. Nothing is added after the fields
                    // are set, so each group fills in the same entry that AddNew returned.
                    IPropertyDescriptor tdp;
                    // The sixteen entries follow the alphabetical order of Name, and each uses
                    // three forms of one name. For example, Name "NmCarWakeUpBitPosition" becomes
                    // XsdName "NM-CAR-WAKE-UP-BIT-POSITION" and QualifiedName
                    // "FlexrayNmCluster.nmCarWakeUpBitPosition", which is the type's qualified
                    // name, a dot and the name in lower camel case.
                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmCarWakeUpBitPosition";
                    tdp.XsdName = "NM-CAR-WAKE-UP-BIT-POSITION";
                    tdp.QualifiedName = "FlexrayNmCluster.nmCarWakeUpBitPosition";
                    tdp.Description = "Specifies the bit position of the CarWakeUp within the NmPdu.";
                    // A lower bound of 0 and an upper bound of 1 mark the value as optional with
                    // at most one occurrence. Every property of this descriptor uses this pair.
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "valid";


                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmCarWakeUpFilterEnabled";
                    tdp.XsdName = "NM-CAR-WAKE-UP-FILTER-ENABLED";
                    tdp.QualifiedName = "FlexrayNmCluster.nmCarWakeUpFilterEnabled";
                    tdp.Description = "If this attribute is set to true the CareWakeUp filtering is supported. In this case only the CarWakeUp bit within the NmPdu with source node identifier nmCarWakeUpFilterNodeId is considered as CarWakeUp request.";
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "valid";


                    // Its description ties this node id to NmCarWakeUpFilterEnabled, but that link
                    // exists only in the text. No code here connects the two descriptors.
                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmCarWakeUpFilterNodeId";
                    tdp.XsdName = "NM-CAR-WAKE-UP-FILTER-NODE-ID";
                    tdp.QualifiedName = "FlexrayNmCluster.nmCarWakeUpFilterNodeId";
                    tdp.Description = "Source node identifier for CarWakeUp filtering. If CarWakeUp filtering is supported (nmCarWakeUpFilterEnabled), only the CarWakeUp bit within the NmPdu with source node identifier nmCarWakeUpFilterNodeId is considered as CarWakeUp request.";
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "valid";


                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmCarWakeUpRxEnabled";
                    tdp.XsdName = "NM-CAR-WAKE-UP-RX-ENABLED";
                    tdp.QualifiedName = "FlexrayNmCluster.nmCarWakeUpRxEnabled";
                    tdp.Description = "If set to true this attribute enables the support of CarWakeUp bit evaluation in received NmPdus.";
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "valid";


                    // Removed properties are still registered. They differ from valid ones only by
                    // LifeCycleStatus "removed" and the "[LifeCycleStatus = REMOVED!!!]" marker in
                    // the description. The six removed entries are NmControlBitVectorActive,
                    // NmDataEnabled, NmDetectionLock, NmMessageTimeoutTime, NmReadySleepCount and
                    // NmRepeatMessageBitActive.
                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmControlBitVectorActive";
                    tdp.XsdName = "NM-CONTROL-BIT-VECTOR-ACTIVE";
                    tdp.QualifiedName = "FlexrayNmCluster.nmControlBitVectorActive";
                    tdp.Description = "Used to activate or deactivate the control bit vector support for a Fr Nm Channel. [LifeCycleStatus = REMOVED!!!]";
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "removed";


                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmDataCycle";
                    tdp.XsdName = "NM-DATA-CYCLE";
                    tdp.QualifiedName = "FlexrayNmCluster.nmDataCycle";
                    tdp.Description = "Number of FlexRay Communication Cycles needed to transmit the Nm Data PDUs of all FlexRay Nm Ecus of this FlexRayNmCluster.";
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "valid";


                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmDataEnabled";
                    tdp.XsdName = "NM-DATA-ENABLED";
                    tdp.QualifiedName = "FlexrayNmCluster.nmDataEnabled";
                    tdp.Description = "Switch to enable the separated sending of NM-Data. True: enables False: disables [LifeCycleStatus = REMOVED!!!]";
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "removed";


                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmDetectionLock";
                    tdp.XsdName = "NM-DETECTION-LOCK";
                    tdp.QualifiedName = "FlexrayNmCluster.nmDetectionLock";
                    tdp.Description = "The time for which a node will not set the repeat message request bit even in the presence of a repeat message request (in seconds). [LifeCycleStatus = REMOVED!!!]";
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "removed";


                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmMainFunctionPeriod";
                    tdp.XsdName = "NM-MAIN-FUNCTION-PERIOD";
                    tdp.QualifiedName = "FlexrayNmCluster.nmMainFunctionPeriod";
                    tdp.Description = "Defines the processing cycle of the main function of FrNm module.";
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "valid";


                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmMessageTimeoutTime";
                    tdp.XsdName = "NM-MESSAGE-TIMEOUT-TIME";
                    tdp.QualifiedName = "FlexrayNmCluster.nmMessageTimeoutTime";
                    tdp.Description = "Timeout of a NmPdu in seconds. It determines how long the NM shall wait with notification of transmission failure while communication errors occur on the bus. [LifeCycleStatus = REMOVED!!!]";
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "removed";


                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmReadySleepCount";
                    tdp.XsdName = "NM-READY-SLEEP-COUNT";
                    tdp.QualifiedName = "FlexrayNmCluster.nmReadySleepCount";
                    // The description embeds a quoted "1", so the quotes are escaped inside the C#
                    // literal.
                    tdp.Description = "This attribute is deprecated and will be removed in future. nmReadySleepTime in the FlexrayCommunicationConnector shall be used instead to influence the shutdown behavior of the FlexRay Nm. Old description: Numbers of repetitions in the ready sleep state before NM switches to bus sleep mode. On a value of \"1\", the NM-State Machine will leave the Ready Sleep State after one NM Repetition Cycle with no \"keep awake\" votes. [LifeCycleStatus = REMOVED!!!]";
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "removed";


                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmRemoteSleepIndicationTime";
                    tdp.XsdName = "NM-REMOTE-SLEEP-INDICATION-TIME";
                    tdp.QualifiedName = "FlexrayNmCluster.nmRemoteSleepIndicationTime";
                    tdp.Description = "Timeout for Remote Sleep Indication in seconds. It defines the time how long it shall take to recognize that all other nodes are ready to sleep.";
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "valid";


                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmRepeatMessageBitActive";
                    tdp.XsdName = "NM-REPEAT-MESSAGE-BIT-ACTIVE";
                    tdp.QualifiedName = "FlexrayNmCluster.nmRepeatMessageBitActive";
                    tdp.Description = "Used to activate or deactivate the repeat message bit support for a Fr Nm Channel. [LifeCycleStatus = REMOVED!!!]";
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "removed";


                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmRepeatMessageTime";
                    tdp.XsdName = "NM-REPEAT-MESSAGE-TIME";
                    tdp.QualifiedName = "FlexrayNmCluster.nmRepeatMessageTime";
                    tdp.Description = "Timeout for Repeat Message State in seconds. Defines the time how long the NM shall stay in the Repeat Message State.";
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "valid";


                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmRepetitionCycle";
                    tdp.XsdName = "NM-REPETITION-CYCLE";
                    tdp.QualifiedName = "FlexrayNmCluster.nmRepetitionCycle";
                    // The rule that this value is an integral multiple of NmVotingCycle is stated
                    // only in the description. The descriptor carries no check for it. For
                    // example, a voting cycle of 2 allows a repetition cycle of 4 under that text.
                    tdp.Description = "Number of FlexRay Communication Cycles used to repeat the transmission of the Nm vote Pdus of all FlexRay NmEcus of this FlexRayNmCluster. This value shall be an integral multiple of nmVotingCycle.";
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "valid";


                    // This is the last of the sixteen entries, after which the build block ends.
                    // Any new property needs the same seven assignments for its entry to look like
                    // the others.
                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "NmVotingCycle";
                    tdp.XsdName = "NM-VOTING-CYCLE";
                    tdp.QualifiedName = "FlexrayNmCluster.nmVotingCycle";
                    tdp.Description = "Number of FlexRay CommunicationCycles needed to transmit the Nm vote of Pdus of all FlexRay NmEcus of this FlexRayNmCluster.";
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "valid";

                }
                // Every caller receives the same cached object. A change made to it through one
                // caller is seen by all others.
                return _typeDescriptor;
            }
        }
    }
}
