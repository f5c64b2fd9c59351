/*
 * Builds the metadata descriptor for the IExternalTriggerOccurredEvent interface when it is first
 * requested, then returns that same instance on every later request. The descriptor holds the
 * interface's XSD and qualified names, a description and a lifecycle status. It also holds the
 * list of interface descriptors it realizes, each read from another helper's TypeDescriptor
 * property. Its one property, TriggerIref, takes its allowed type from
 * IRTriggerInAtomicSwcInstanceRefHelper. The backing field is set before any other getter runs, so
 * a call that re-enters this getter during the build gets the unfinished instance rather than
 * starting a second one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>
    /// Has no instance state; callers use only the static TypeDescriptor property.
    /// </summary>
    public class IExternalTriggerOccurredEventHelper
    {
        
        /// <summary>
        /// Stays null until TypeDescriptor is first read. After that it holds the descriptor this
        /// class hands out, and nothing in the class clears it.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Builds the descriptor on the first read and returns the cached one afterwards.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null test is the only check: once the field is set, reads return it and skip
                // the whole block.
                if ((_typeDescriptor == null))
                {
                    // This assignment must come first. The self-referencing Add below, and any
                    // helper that calls back into this getter, then find a non-null field and
                    // return at once. If the assignment moved after the Add calls, the getter
                    // would call itself without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IExternalTriggerOccurredEvent));
                    _typeDescriptor.XsdName = "IExternalTriggerOccurredEvent";
                    // The qualified name is the XSD name without its leading I:
                    // IExternalTriggerOccurredEvent becomes ExternalTriggerOccurredEvent.
                    _typeDescriptor.QualifiedName = "ExternalTriggerOccurredEvent";
                    _typeDescriptor.Description = "This event is raised when the referenced Trigger has occurred.";
                    _typeDescriptor.IsInterface = new Nullable<bool>(true);
                    // After this line the realized-interface list is filled. It starts with this
                    // descriptor itself, read back through the property that is now non-null, and
                    // continues with the base interfaces from the other helpers. Each cast exposes
                    // ICollection<ITypeDescriptor>.Add and throws InvalidCastException if the
                    // collection's runtime type does not implement it.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IRteEventHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAbstractEventHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpStructureElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpClassifierHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpFeatureHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentifiableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IHasVariationPointHelper.TypeDescriptor);
                    // AddNew returns the property descriptor, which is then filled in place;
                    // nothing adds it a second time.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "TriggerIref";
                    propertyDescriptor.XsdName = "TRIGGER-IREF";
                    // The qualified name uses the Type.member form and calls the member trigger,
                    // while Name and XsdName use the TriggerIref and TRIGGER-IREF spellings.
                    propertyDescriptor.QualifiedName = "ExternalTriggerOccurredEvent.trigger";
                    propertyDescriptor.Description = "The referenced Trigger raises this ExternalTriggerOccurredEvent.";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IRTriggerInAtomicSwcInstanceRefHelper.TypeDescriptor);
                    // Multiplicity 0..1: the trigger reference may be absent, and at most one may
                    // be present.
                    propertyDescriptor.LowerMultiplicity = new Nullable<int>(0);
                    propertyDescriptor.UpperMultiplicity = new Nullable<int>(1);
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // Returns the cached instance. The first caller pays for the whole build,
                // including the getter of every other helper read above.
                return _typeDescriptor;
            }
        }
    }
}
