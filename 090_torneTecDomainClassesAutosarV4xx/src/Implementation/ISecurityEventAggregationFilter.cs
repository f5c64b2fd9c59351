/*
 * Builds on first use, and then caches, the type descriptor for ISecurityEventAggregationFilter.
 * The descriptor lists itself, the abstract security event filter interface and the identifiable
 * and referrable chain among its realized interfaces. It also declares two optional, single-valued
 * attributes that have no type descriptor of their own. The first read also builds every helper
 * descriptor it names.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>  
    /// Implementatation class for ISecurityEventAggregationFilter.
    /// interface ISecurityEventAggregationFilter
    /// This meta-class represents the aggregation filter that aggregates all
    /// security events occurring within a configured time frame into one (i.e.
    /// the last reported) security event.
    /// </summary>
    public class ISecurityEventAggregationFilterHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// returns the TypeDescriptor object for ISecurityEventAggregationFilter
        ///
        /// This meta-class represents the aggregation filter that aggregates all
        /// security events occurring within a configured time frame into one (i.e.
        /// the last reported) security event.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built only while the cache is null; reads after a completed
                // build return the stored object directly.
                if (_typeDescriptor == null)
                {
                    var t = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISecurityEventAggregationFilter));
                    // The field is stored before filling so the self-entry added below is not
                    // null, and so a nested read of this property during the build gets this
                    // object instead of starting another build.
                    _typeDescriptor = t;
                    t.XsdName = @"ISecurityEventAggregationFilter";
                    t.QualifiedName = @"SecurityEventAggregationFilter";
                    t.Description = @"This meta-class represents the aggregation filter that aggregates all security events occurring within a configured time frame into one (i.e. the last reported) security event.";
                    t.IsInterface = true;
                    t.LifeCycleStatus = @"valid";
                    // The descriptor is its own first realized interface, followed by the filter
                    // base and then the shared identifiable and referrable chain.
                    t.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IAbstractSecurityEventFilterHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {
                        var p = t.PropertyDescriptors.AddNew();
                        p.Name = @"ContextDataSource";
                        p.XsdName = @"CONTEXT-DATA-SOURCE";
                        p.QualifiedName = @"SecurityEventAggregationFilter.contextDataSource";
                        // This property adds no type descriptor, and it is optional, with
                        // multiplicity 0 to 1.
                        p.Description = @"This attributes defines whether the context data of the first or last time-aggregated security event shall be used for the resulting qualified security event.";
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        p.LifeCycleStatus = @"valid";
                    }

                    {
                        var p = t.PropertyDescriptors.AddNew();
                        p.Name = @"MinimumIntervalLength";
                        p.XsdName = @"MINIMUM-INTERVAL-LENGTH";
                        p.QualifiedName = @"SecurityEventAggregationFilter.minimumIntervalLength";
                        p.Description = @"This attribute represents the configuration of the minimum time window in seconds for the aggregation filter. [LifeCycleStatus = CANDIDATE!!!]";
                        p.LowerMultiplicity = 0;
                        p.UpperMultiplicity = 1;
                        // The type and ContextDataSource are marked valid, while this property
                        // alone is marked candidate, so the status of a type and the status of its
                        // properties can differ.
                        p.LifeCycleStatus = @"candidate";
                    }
                }
                // Returns the cached descriptor, which was either just built or stored by an
                // earlier read.
                return _typeDescriptor;
            }
        }
    } // End of ISecurityEventAggregationFilterHelper class
}
