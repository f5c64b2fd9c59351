/*
 * Lazily builds and caches the metadata descriptor for the ITraceable interface, returning the
 * same instance on every read after the first. Its ancestor list chains itself, Identifiable,
 * MultilanguageReferrable, Referrable and the referrable and base object descriptors. Its one
 * property, TraceRefs, is an unbounded list whose element type comes from
 * ITraceableObjectRefHelper. That helper's Dest targets in turn read ITraceableTableHelper and
 * ITraceableTextHelper, which read this getter again, so the helpers form a cycle that only
 * terminates because each one caches its field before adding anything.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITraceableHelper
    {
        static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
        static public torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field first is what stops the cycle: when a nested helper
                    // calls back into this getter mid-build, it receives this same instance,
                    // though properties not yet added are still missing at that moment.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ITraceable));
                    _typeDescriptor.XsdName = @"ITraceable";
                    _typeDescriptor.QualifiedName = @"Traceable";
                    _typeDescriptor.Description = @"This meta class represents the ability to be subject to tracing within an AUTOSAR model. Note that it is expected that its subclasses inherit either from MultilanguageReferrable or from Identifiable. Nevertheless it also inherits from MultilanguageReferrable in order to provide a common reference target for all Traceables.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Ancestors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITraceableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    { // TraceRefs
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor iPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        iPropertyDescriptor.Name = @"TraceRefs";
                        iPropertyDescriptor.XsdName = @"TRACE-REFS";
                        iPropertyDescriptor.QualifiedName = @"Traceable.trace";
                        iPropertyDescriptor.Description = @"This association represents the ability to trace to upstream requirements / constraints. This supports for example the bottom up tracing ProjectObjectives &lt;- MainRequirements &lt;- Features &lt;- RequirementSpecs &lt;- BSW/AI";
                        // Reading this getter can build the object-reference descriptor and,
                        // through its Dest targets, the table and text descriptors too.
                        iPropertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITraceableObjectRefHelper.TypeDescriptor);
                        iPropertyDescriptor.LowerMultiplicity = 0;
                        // int.MaxValue as the upper bound marks the list as unbounded, with 0
                        // allowing it to be empty.
                        iPropertyDescriptor.UpperMultiplicity = int.MaxValue;
                        iPropertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }

                return _typeDescriptor;
            }
        }
    }
}
