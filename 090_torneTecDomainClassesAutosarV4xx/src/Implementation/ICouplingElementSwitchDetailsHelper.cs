/*
 * Lazily builds and caches the descriptor for ICouplingElementSwitchDetails, the element type
 * allowed in the coupling element's details collection. It records the realized interfaces,
 * starting with itself and the abstract details interface, and five collection properties: flow
 * metering, stream filters, stream gates, stream identifications and traffic shaper groups. Each
 * property is optional, unbounded and candidate, and two of them are marked as ordered. The
 * element types come from other helpers' getters, which build their descriptors on demand.
 */
using System.Collections.ObjectModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#pragma warning disable
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICouplingElementSwitchDetailsHelper
    { 
        /// <summary>
        /// Stays null until the first read, then holds the shared descriptor for the rest of the
        /// process.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored before the self-reference below, so the recursive getter call finds a
                    // non-null field and returns this same object.
                    _typeDescriptor = new TypeDescriptor(typeof(ICouplingElementSwitchDetails));
                    _typeDescriptor.XsdName = "ICouplingElementSwitchDetails";
                    _typeDescriptor.QualifiedName = "CouplingElementSwitchDetails";
                    _typeDescriptor.Description = "Collection of specific details for the CouplingElement of couplingType switch.";
                    _typeDescriptor.IsInterface = true;
                    // The whole type is candidate here, so every property below also carries
                    // candidate status.
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICouplingElementSwitchDetailsHelper.TypeDescriptor);
                    // The abstract details entry comes right after the self-entry, ahead of the
                    // identifiable and referrable chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingElementAbstractDetailsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // p is reassigned by each AddNew, and the settings that follow apply to that
                    // newest property only.
                    IPropertyDescriptor p;
                    p = _typeDescriptor.PropertyDescriptors.AddNew();
                    p.Name = "FlowMeterings";
                    p.XsdName = "FLOW-METERINGS";
                    p.QualifiedName = "CouplingElementSwitchDetails.flowMetering";
                    p.Description = "Collection of Flow Metering Entries. [LifeCycleStatus = CANDIDATE!!!]";
                    
                    // Lower 0 with upper int.MaxValue means zero or more metering entries.
                    p.TypeDescriptors.Add(ISwitchFlowMeteringEntryHelper.TypeDescriptor);
                    p.LowerMultiplicity = 0;
                    p.UpperMultiplicity = int.MaxValue;
                    p.LifeCycleStatus = "candidate";
                    p = _typeDescriptor.PropertyDescriptors.AddNew();
                    p.Name = "StreamFilters";
                    p.XsdName = "STREAM-FILTERS";
                    p.QualifiedName = "CouplingElementSwitchDetails.streamFilter";
                    p.Description = "Collection of Stream Filter Entries. [LifeCycleStatus = CANDIDATE!!!]";
                    
                    p.TypeDescriptors.Add(ISwitchStreamFilterEntryHelper.TypeDescriptor);
                    p.LowerMultiplicity = 0;
                    p.UpperMultiplicity = int.MaxValue;
                    // Stream filters are flagged as ordered, so the position of each entry is part
                    // of the data. Stream gates and flow meterings are not.
                    p.IsOrdered = true;
                    p.LifeCycleStatus = "candidate";
                    p = _typeDescriptor.PropertyDescriptors.AddNew();
                    p.Name = "StreamGates";
                    p.XsdName = "STREAM-GATES";
                    p.QualifiedName = "CouplingElementSwitchDetails.streamGate";
                    p.Description = "Collection of Stream Gate Entries. [LifeCycleStatus = CANDIDATE!!!]";
                    
                    p.TypeDescriptors.Add(ISwitchStreamGateEntryHelper.TypeDescriptor);
                    p.LowerMultiplicity = 0;
                    p.UpperMultiplicity = int.MaxValue;
                    p.LifeCycleStatus = "candidate";
                    p = _typeDescriptor.PropertyDescriptors.AddNew();
                    p.Name = "SwitchStreamIdentifications";
                    p.XsdName = "SWITCH-STREAM-IDENTIFICATIONS";
                    p.QualifiedName = "CouplingElementSwitchDetails.switchStreamIdentification";
                    p.Description = "Collection of switch stream identification entries. [LifeCycleStatus = CANDIDATE!!!]";
                    
                    p.TypeDescriptors.Add(ISwitchStreamIdentificationHelper.TypeDescriptor);
                    p.LowerMultiplicity = 0;
                    p.UpperMultiplicity = int.MaxValue;
                    // Stream identifications are the second ordered collection on this type.
                    p.IsOrdered = true;
                    p.LifeCycleStatus = "candidate";
                    p = _typeDescriptor.PropertyDescriptors.AddNew();
                    p.Name = "TrafficShaperGroups";
                    p.XsdName = "TRAFFIC-SHAPER-GROUPS";
                    p.QualifiedName = "CouplingElementSwitchDetails.trafficShaperGroup";
                    p.Description = "Collection of Traffic Shaper Groups. [LifeCycleStatus = CANDIDATE!!!]";
                    
                    // The group entries referenced here are also the target of the asynchronous
                    // traffic shaper's group reference.
                    p.TypeDescriptors.Add(ISwitchAsynchronousTrafficShaperGroupEntryHelper.TypeDescriptor);
                    p.LowerMultiplicity = 0;
                    p.UpperMultiplicity = int.MaxValue;
                    p.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
        
    }

}
#pragma warning restore
