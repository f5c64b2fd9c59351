/*
 * Builds, on first read, the metadata descriptor for the ICouplingPortFifo interface and caches it
 * for every later read. The descriptor holds the schema name, the qualified name, a description,
 * the life cycle status, the interface descriptors it realizes and four property descriptors, each
 * with multiplicity bounds and, where given, its allowed value types. The public static getter is
 * the only way in. It stores the new descriptor in the cached field before filling it, so any
 * nested read during the build gets that same instance back, whether the read is of this getter or
 * of another helper's getter that leads back here.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation type for the AUTOSAR type ICouplingPortFifo
    /// </summary>
    public class ICouplingPortFifoHelper
    {
        /// <summary>
        /// Cached descriptor. It is null until the first read of TypeDescriptor, and from then on
        /// it holds the single instance that every read returns.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Returns the static ITypeDescriptor instance for type ICouplingPortFifo
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // A read that finds the field already set skips the whole build block, so the
                // setup below runs only on the first read that sees null.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any list is filled. This is what lets the
                    // self-reference a few lines down terminate: that nested TypeDescriptor read
                    // finds the field non-null and returns this half-built instance instead of
                    // recursing again.
                    _typeDescriptor = new TypeDescriptor(typeof(ICouplingPortFifo));
                    _typeDescriptor.XsdName = "ICouplingPortFifo";
                    _typeDescriptor.QualifiedName = "CouplingPortFifo";
                    _typeDescriptor.Description = "Defines a FIFO for the CouplingPort egress structure.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Adds this descriptor to its own realized-interface list, then adds the
                    // descriptors of its base interfaces. Each helper read here builds that
                    // helper's descriptor first if it does not exist yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingPortStructuralElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // AssignedTrafficClasss is an optional list with 0 to int.MaxValue
                        // entries. Unlike Shaper below, no type descriptor is attached to it.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "AssignedTrafficClasss";
                        pd.XsdName = "ASSIGNED-TRAFFIC-CLASSS";
                        pd.QualifiedName = "CouplingPortFifo.assignedTrafficClass";
                        pd.Description = "Defines a set of Traffic Classes which shall be handled by this FIFO.";
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        // MinimumFifoLength allows 0..1 values, so it is either absent or a single
                        // value. Its description gives that value as a byte count.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "MinimumFifoLength";
                        pd.XsdName = "MINIMUM-FIFO-LENGTH";
                        pd.QualifiedName = "CouplingPortFifo.minimumFifoLength";
                        pd.Description = "FIFO minimum length in Byte. An actual configuration/hardware may use a bigger value.";
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        // Shaper holds at most one value, and that value may be of any of the
                        // three shaper types listed. Its status is "candidate", which matches the
                        // marker in its description text.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "Shaper";
                        pd.XsdName = "SHAPER";
                        pd.QualifiedName = "CouplingPortFifo.shaper";
                        pd.Description = "Definition of the shaper to be used for the processing of this FIFO. [LifeCycleStatus = CANDIDATE!!!]";
                        // Reading these three getters here builds the shaper descriptors as part
                        // of this build if they have not been built already.
                        pd.TypeDescriptors.Add(ICouplingPortAsynchronousTrafficShaperHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(ICouplingPortCreditBasedShaperHelper.TypeDescriptor);
                        pd.TypeDescriptors.Add(ICouplingPortEnhancedTrafficShaperHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "candidate";
                    }
                    {
                        // Optional single value (0..1) with no type descriptor attached.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "TrafficClassPreemptionSupport";
                        pd.XsdName = "TRAFFIC-CLASS-PREEMPTION-SUPPORT";
                        pd.QualifiedName = "CouplingPortFifo.trafficClassPreemptionSupport";
                        pd.Description = "Defines whether frames assigned to the traffic class associated with this CouplingPortFifo may be preempted or not.";
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = 1;
                        pd.LifeCycleStatus = "valid";
                    }
                }
                // Returns the same cached instance on the first read and on every later one.
                return _typeDescriptor;
            }
        }
    }
}
