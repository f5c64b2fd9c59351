/*
 * Builds and caches, on first read, the descriptor of ITimingDescriptionEventChain. The type
 * realizes the timing-description interface and the usual identifiable ones, and has four
 * properties. A draft pipelining flag comes first, then optional stimulus and response references
 * to timing events, then a list of segment references to other event chains. The segment property
 * reads ITimingDescriptionEventChainObjectRefHelper, whose Dest points back at this helper, so the
 * two descriptors refer to each other. Setting the field first is what lets this pair finish
 * building.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    /// <summary>
    /// Helper class for interface [ARElement{ITimingDescriptionEventChain}].
    /// </summary>
    public class ITimingDescriptionEventChainHelper {
        /// <summary>
        /// Null until the first read; after that it is set once and returned unchanged.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>Role of type ITypeDescriptor.</value>
        public static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    // The field must be assigned here, before the segment property below triggers
                    // the reference helper. That helper reads this getter again and must find a
                    // non-null value.
                    _typeDescriptor = new TypeDescriptor(typeof(ITimingDescriptionEventChain));
                    _typeDescriptor.XsdName = "ITimingDescriptionEventChain";
                    _typeDescriptor.QualifiedName = "TimingDescriptionEventChain";
                    _typeDescriptor.Description = "An event chain describes the causal order for a set of functionally dependent timing events. Each event chain has a well defined stimulus and response, which describe its start and end point. Furthermore, it can be hierarchically decomposed into an arbitrary number of sub-chains, so called event chain segments.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-read returns the instance just assigned, so the chain lists itself
                    // first, then the timing-description interface it derives from.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingDescriptionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // No entry is added to TypeDescriptors for this property; it is optional,
                    // single-valued and marked draft.
                    IPropertyDescriptor descriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor.Name = "IsPipeliningPermitted";
                    descriptor.XsdName = "IS-PIPELINING-PERMITTED";
                    descriptor.QualifiedName = "TimingDescriptionEventChain.isPipeliningPermitted";
                    descriptor.Description = "States whether the scheduled entities in an LET interval shall use pipelined execution or not i.e. \"permitted pipelining property\" If TRUE, then the scheduled entities must implement pipelining. If FALSE or undefined, no pipelining applies. [LifeCycleStatus = DRAFT!!!]";
                    descriptor.LowerMultiplicity = 0;
                    descriptor.UpperMultiplicity = 1;
                    descriptor.LifeCycleStatus = "draft";
                    IPropertyDescriptor descriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor2.Name = "StimulusRef";
                    descriptor2.XsdName = "STIMULUS-REF";
                    descriptor2.QualifiedName = "TimingDescriptionEventChain.stimulus";
                    descriptor2.Description = "The stimulus event representing the point in time where the event chain is activated.";
                    descriptor2.TypeDescriptors.Add(ITimingDescriptionEventObjectRefHelper.TypeDescriptor);
                    descriptor2.LowerMultiplicity = 0;
                    descriptor2.UpperMultiplicity = 1;
                    descriptor2.LifeCycleStatus = "valid";
                    // Stimulus and response use the same timing-event reference descriptor and
                    // 0..1 bounds. Only their name, XML tag, qualified name and description tell
                    // them apart.
                    IPropertyDescriptor descriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor3.Name = "ResponseRef";
                    descriptor3.XsdName = "RESPONSE-REF";
                    descriptor3.QualifiedName = "TimingDescriptionEventChain.response";
                    descriptor3.Description = "The response event representing the point in time where the event chain is terminated.";
                    descriptor3.TypeDescriptors.Add(ITimingDescriptionEventObjectRefHelper.TypeDescriptor);
                    descriptor3.LowerMultiplicity = 0;
                    descriptor3.UpperMultiplicity = 1;
                    descriptor3.LifeCycleStatus = "valid";
                    IPropertyDescriptor descriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptor4.Name = "SegmentRefs";
                    descriptor4.XsdName = "SEGMENT-REFS";
                    descriptor4.QualifiedName = "TimingDescriptionEventChain.segment";
                    descriptor4.Description = "A composed event chain consists of an arbitrary number of sub-chains.";
                    // Trace of a first read that starts here: the field is set, then this line
                    // builds the chain-reference descriptor. That descriptor's Dest reads this
                    // getter, gets the unfinished instance, and returns. Then descriptor4 gets its
                    // bounds.
                    descriptor4.TypeDescriptors.Add(ITimingDescriptionEventChainObjectRefHelper.TypeDescriptor);
                    descriptor4.LowerMultiplicity = 0;
                    // 0x7fffffff is int.MaxValue. With a lower bound of 0, a chain may have no
                    // segments or as many as an int can count.
                    descriptor4.UpperMultiplicity = 0x7fffffff;
                    descriptor4.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
