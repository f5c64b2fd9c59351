/*
 * Lazily builds and caches the type descriptor for IApmcUpstreamDocForeignReferenceValue, the
 * value-side form of the upstream documentation reference. The first read creates the descriptor
 * and stores it before filling anything. It then sets the names, the multi-part description, the
 * interface flag and the life-cycle status, and builds a realized list of itself, the abstract
 * reference-value and reference-value descriptors, and the value-side chain. Finally it adds one
 * optional, single property, ValueRef, whose type is the referrable-object reference descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics.CodeAnalysis;
    
    
    public class IApmcUpstreamDocForeignReferenceValueHelper
    {
        
        /// <summary>
        /// Cached descriptor; it stays null until TypeDescriptor is first read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigning the field before the other steps lets the self-reference below
                    // return this instance without recursion.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IApmcUpstreamDocForeignReferenceValue));
                    _typeDescriptor.XsdName = "IApmcUpstreamDocForeignReferenceValue";
                    _typeDescriptor.QualifiedName = "ApmcUpstreamDocForeignReferenceValue";
                    // The literal pieces join into one sentence, since several breaks fall inside
                    // words such as "th" + "e" and "on" + "ly".
                    _typeDescriptor.Description = "This meta-class represents the ability to establish a flat (as opposed to an instanceRef" +
                        ") reference to model elements out of the context of target-configuration to th" +
                        "e model element that sparked the existence of the owner of the reference. This" +
                        " reference does not carry semantics and is meant for documentation purposes on" +
                        "ly.";
                    _typeDescriptor.IsInterface = new bool?(true);
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Returns the instance under construction, so the descriptor is the first
                    // entry in its own realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // After the two reference-value parents, the remaining entries match the
                    // reference-value helper's list in the same order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcReferenceValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcContainerElementValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IApmcAbstractValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // The only property declared here, filled in place after AddNew returns it.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The spellings differ: Name is "ValueRef" and the schema tag is "VALUE-REF",
                    // but the qualified name below ends in ".value", so a lookup by qualified name
                    // must use that form.
                    item.Name = "ValueRef";
                    item.XsdName = "VALUE-REF";
                    item.QualifiedName = "ApmcUpstreamDocForeignReferenceValue.value";
                    item.Description = "This reference identifies the target model element that exists outside the target-config" +
                        "uration, i.e. in the design model. [LifeCycleStatus = CANDIDATE!!!]";
                    // The property holds a reference rather than a plain value, because its type
                    // is the referrable-object reference descriptor, which is built on its first
                    // read.
                    item.TypeDescriptors.Add(IReferrableObjectRefHelper.TypeDescriptor);
                    // Multiplicity 0..1: the reference is optional, and there is at most one.
                    item.LowerMultiplicity = new System.Nullable<int>(0);
                    item.UpperMultiplicity = new System.Nullable<int>(1);
                    item.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}
