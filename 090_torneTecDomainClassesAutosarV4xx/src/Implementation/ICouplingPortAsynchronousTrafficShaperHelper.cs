/*
 * Lazily builds and caches the descriptor for the asynchronous traffic shaper interface, which
 * realizes the abstract shaper and the referrable chain. It defines three optional, single-valued,
 * candidate properties: two token bucket parameters and a reference to the traffic shaper group
 * the shaper belongs to. Reading this getter can trigger building the abstract shaper and group
 * reference descriptors through their own getters.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#pragma warning disable
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICouplingPortAsynchronousTrafficShaperHelper
    { 
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before any cross-helper read, so a cycle back through the object
                    // reference helper finds this instance already stored.
                    _typeDescriptor = new TypeDescriptor(typeof(ICouplingPortAsynchronousTrafficShaper));
                    _typeDescriptor.XsdName = "ICouplingPortAsynchronousTrafficShaper";
                    _typeDescriptor.QualifiedName = "CouplingPortAsynchronousTrafficShaper";
                    _typeDescriptor.Description = "Defines an Asynchronous Traffic Shaper (ATS) for the CouplingPort egress structure.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICouplingPortAsynchronousTrafficShaperHelper.TypeDescriptor);
                    // The abstract shaper comes second, directly after the self-entry, so the
                    // concrete shaper is recorded as a realization of it.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICouplingPortAbstractShaperHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor p;
                    p = _typeDescriptor.PropertyDescriptors.AddNew();
                    p.Name = "CommittedBurstSize";
                    p.XsdName = "COMMITTED-BURST-SIZE";
                    p.QualifiedName = "CouplingPortAsynchronousTrafficShaper.committedBurstSize";
                    // The burst size is the bucket capacity in bits. Together with the refill rate
                    // it sets how long an empty bucket takes to fill: for example, 1000 bits at
                    // 100 bits per second takes 10 seconds.
                    p.Description = "Maximum token capacity of the token bucket in bit. [LifeCycleStatus = CANDIDATE!!!]";
                    
                    // No element type descriptor is attached to either numeric parameter. Only
                    // multiplicity and status are set.
                    p.LowerMultiplicity = 0;
                    p.UpperMultiplicity = 1;
                    p.LifeCycleStatus = "candidate";
                    p = _typeDescriptor.PropertyDescriptors.AddNew();
                    p.Name = "CommittedInformationRate";
                    p.XsdName = "COMMITTED-INFORMATION-RATE";
                    p.QualifiedName = "CouplingPortAsynchronousTrafficShaper.committedInformationRate";
                    // The refill rate is given in bits per second, matching the burst size in
                    // bits.
                    p.Description = "Defines the rate at which the token bucket is refilled with tokens in bit per second. [LifeCycleStatus = CANDIDATE!!!]";
                    
                    p.LowerMultiplicity = 0;
                    p.UpperMultiplicity = 1;
                    p.LifeCycleStatus = "candidate";
                    p = _typeDescriptor.PropertyDescriptors.AddNew();
                    p.Name = "TrafficShaperGroupRef";
                    p.XsdName = "TRAFFIC-SHAPER-GROUP-REF";
                    p.QualifiedName = "CouplingPortAsynchronousTrafficShaper.trafficShaperGroup";
                    p.Description = "Reference to the Traffic Shaper Group this Asynchronous Traffic Shaper is part of. [LifeCycleStatus = CANDIDATE!!!]";
                    
                    // The target is an object reference descriptor for a group entry, not the
                    // group entry descriptor itself, so this property holds a reference rather
                    // than an owned entry.
                    p.TypeDescriptors.Add(ISwitchAsynchronousTrafficShaperGroupEntryObjectRefHelper.TypeDescriptor);
                    p.LowerMultiplicity = 0;
                    p.UpperMultiplicity = 1;
                    p.LifeCycleStatus = "candidate";
                }
                // Later reads get the same object, including reads made during another helper's
                // build.
                return _typeDescriptor;
            }
        }
        
    }

}
#pragma warning restore
