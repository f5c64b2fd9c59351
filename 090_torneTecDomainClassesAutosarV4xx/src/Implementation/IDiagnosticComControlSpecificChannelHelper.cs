/*
 * Builds the descriptor for IDiagnosticComControlSpecificChannel on first read and caches it;
 * DiagnosticComControlClass aggregates this element under SpecificChannels. It realizes only
 * itself and IAutosarObjectHelper's descriptor. It declares three optional single-valued
 * properties: a communication cluster reference, an Ethernet physical channel reference, and a
 * subnet number attribute.
 */
using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

#pragma warning disable CS0562
#pragma warning disable CS0618
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticComControlSpecificChannelHelper
    {
        /// <summary>
        /// Caches the single shared descriptor, which is null until first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs once, on the first read that finds the field null.
                if (_typeDescriptor == null)
                {
                    // The field is set first, so re-entrant reads during construction return this
                    // instance.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticComControlSpecificChannel));
                    _typeDescriptor.XsdName = "IDiagnosticComControlSpecificChannel";
                    _typeDescriptor.QualifiedName = "DiagnosticComControlSpecificChannel";
                    _typeDescriptor.Description = "This represents the ability to add further attributes to the definition of a specific channel that is subject to the diagnostic service \"communication control\".";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // This returns the partial descriptor, so the type lists itself first among
                    // its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Only the base object descriptor follows. This descriptor therefore omits
                    // IIdentifiableHelper, IReferrableHelper and the other bases that the service
                    // descriptors realize.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


                    //DiagnosticComControlSpecificChannel.specificChannel
                    //Reference
                    IPropertyDescriptor pd_specificChannelRef= _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_specificChannelRef.Name = "SpecificChannelRef";
                    pd_specificChannelRef.XsdName = "SPECIFIC-CHANNEL-REF";
                    pd_specificChannelRef.QualifiedName = "DiagnosticComControlSpecificChannel.specificChannel";
                    pd_specificChannelRef.Description = "This represents the affected CommunicationCluster in the role specificChannel";
                    // This uses the same cluster reference descriptor as AllChannelsRefs in the
                    // class helper, but here it holds at most one reference.
                    pd_specificChannelRef.TypeDescriptors.Add(ICommunicationClusterObjectRefHelper.TypeDescriptor);
                    // The cluster reference is optional and single: zero or one.
                    pd_specificChannelRef.LowerMultiplicity = 0;
                    pd_specificChannelRef.UpperMultiplicity = 1;
                    pd_specificChannelRef.LifeCycleStatus = "valid";

                    //DiagnosticComControlSpecificChannel.specificPhysicalChannel
                    //Reference
                    IPropertyDescriptor pd_specificPhysicalChannelRef= _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_specificPhysicalChannelRef.Name = "SpecificPhysicalChannelRef";
                    pd_specificPhysicalChannelRef.XsdName = "SPECIFIC-PHYSICAL-CHANNEL-REF";
                    pd_specificPhysicalChannelRef.QualifiedName = "DiagnosticComControlSpecificChannel.specificPhysicalChannel";
                    pd_specificPhysicalChannelRef.Description = "This represents the affected specific EthernetPhysicalChannel.";
                    // The target is a single Ethernet physical channel reference, the
                    // channel-level counterpart of SpecificChannelRef.
                    pd_specificPhysicalChannelRef.TypeDescriptors.Add(IEthernetPhysicalChannelObjectRefHelper.TypeDescriptor);
                    // Both references are independently optional. Nothing in this descriptor
                    // requires one of them to be set or forbids setting both.
                    pd_specificPhysicalChannelRef.LowerMultiplicity = 0;
                    pd_specificPhysicalChannelRef.UpperMultiplicity = 1;
                    pd_specificPhysicalChannelRef.LifeCycleStatus = "valid";

                    //DiagnosticComControlSpecificChannel.subnetNumber
                    //Attribute
                    IPropertyDescriptor pd_subnetNumber= _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_subnetNumber.Name = "SubnetNumber";
                    pd_subnetNumber.XsdName = "SUBNET-NUMBER";
                    pd_subnetNumber.QualifiedName = "DiagnosticComControlSpecificChannel.subnetNumber";
                    // The 1..14 range appears only in this description text. The property gets no
                    // type descriptor, and only its multiplicity bounds are recorded, so the range
                    // is not expressed in the descriptor data.
                    pd_subnetNumber.Description = "This represents the applicable subnet number (which is an arbitrary number ranging from 1..14)";
                    // The subnet number may be left out, and at most one is allowed.
                    pd_subnetNumber.LowerMultiplicity = 0;
                    pd_subnetNumber.UpperMultiplicity = 1;
                    pd_subnetNumber.LifeCycleStatus = "valid";

                }
                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
