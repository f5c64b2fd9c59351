/*
 * Builds the metadata descriptor for the IExternalTriggeringPointIdent interface when it is first
 * requested, caches it, and returns it on each later read. The descriptor holds names, a
 * description, a lifecycle status and the interfaces it realizes, which are drawn from the
 * TypeDescriptor properties of other helpers. No property descriptors are added here, so this
 * type's metadata consists of those names and its realized-interface list.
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
    public class IExternalTriggeringPointIdentHelper
    {
        
        /// <summary>
        /// Null until the first read of TypeDescriptor; after that it holds the one cached
        /// descriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Builds the descriptor on the first read and returns the cached one afterwards.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Set before the realized-interface list is filled, so the self-reference
                    // below, and any helper that re-enters this getter, get this instance back
                    // instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IExternalTriggeringPointIdent));
                    // The XSD name keeps the leading I; the qualified name below drops it.
                    _typeDescriptor.XsdName = "IExternalTriggeringPointIdent";
                    _typeDescriptor.QualifiedName = "ExternalTriggeringPointIdent";
                    // The description is written as joined literals, and the breaks fall inside
                    // words, as in int plus o. The compiler joins them into one continuous string,
                    // so edits must keep the pieces back to back with no added spaces.
                    _typeDescriptor.Description = "This meta-class has been created to introduce the ability to become referenced int" +
                        "o the meta-class ExternalTriggeringPoint without breaking backwards compatibili" +
                        "ty.";
                    // Explicitly set to true, although the nullable type would allow it to stay
                    // unset.
                    _typeDescriptor.IsInterface = new Nullable<bool>(true);
                    // The realized interfaces start with this descriptor itself, followed by
                    // IAbstractAccessPoint and IIdentCaption, then the Atp, Identifiable,
                    // Referrable and AutosarObject descriptors. IHasVariationPoint does not appear
                    // in this list.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAbstractAccessPointHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentCaptionHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpStructureElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpClassifierHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAtpFeatureHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentifiableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Returns the cached descriptor; only the first read runs the build.
                return _typeDescriptor;
            }
        }
    }
}
