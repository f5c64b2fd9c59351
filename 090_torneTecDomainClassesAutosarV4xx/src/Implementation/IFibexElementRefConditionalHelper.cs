/*
 * Builds the metadata descriptor for IFibexElementRefConditional on first request and returns the
 * cached instance on later reads. It realizes only itself, IAutosarObject and IHasVariationPoint.
 * It defines one required property, FibexElementRef, whose type is read from
 * IFibexElementObjectRefHelper. The first read here therefore also runs that helper's getter and
 * the getters of every target helper it lists.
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
    public class IFibexElementRefConditionalHelper
    {
        
        /// <summary>
        /// Null until the first read; afterwards it holds the one cached descriptor.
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
                    // Set before any other getter is read, so the self-reference below finds a
                    // non-null field instead of re-entering the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFibexElementRefConditional));
                    _typeDescriptor.XsdName = "IFibexElementRefConditional";
                    // The qualified name is the XSD name without its leading I.
                    _typeDescriptor.QualifiedName = "FibexElementRefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = new Nullable<bool>(true);
                    // The realized list is short: this descriptor, IAutosarObject and
                    // IHasVariationPoint.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IHasVariationPointHelper.TypeDescriptor);
                    // AddNew returns the single property descriptor, which is then filled in
                    // place.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "FibexElementRef";
                    propertyDescriptor.XsdName = "FIBEX-ELEMENT-REF";
                    // The qualified name here is FibexElement, with no Type.member form. Its
                    // allowed type comes from IFibexElementObjectRefHelper.
                    propertyDescriptor.QualifiedName = "FibexElement";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor.TypeDescriptors)).Add(IFibexElementObjectRefHelper.TypeDescriptor);
                    // Multiplicity 1..1: each conditional entry holds exactly one FIBEX element
                    // reference.
                    propertyDescriptor.LowerMultiplicity = new Nullable<int>(1);
                    propertyDescriptor.UpperMultiplicity = new Nullable<int>(1);
                    // This is the only property in this document marked as an identity
                    // contributor.
                    propertyDescriptor.IsIdentityContributor = new Nullable<bool>(true);
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor; only the first read runs the build.
                return _typeDescriptor;
            }
        }
    }
}
