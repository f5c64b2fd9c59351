/*
 * Builds the descriptor for ISecOcSecureComPropsRefConditional on the first read of TypeDescriptor
 * and caches it. The descriptor realizes only itself, IAutosarObject and IHasVariationPoint. It
 * defines one required property, which holds a reference typed by
 * ISecOcSecureComPropsObjectRefHelper's descriptor. The first read therefore builds a chain: this
 * descriptor, then the reference descriptor, then the SecOcSecureComProps descriptor, and through
 * that descriptor the job requirement and crypto primitive reference descriptors.
 */
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for interface <see cref="ISecOcSecureComPropsRefConditional"/>.
    /// </summary>
    public class ISecOcSecureComPropsRefConditionalHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, and the cached descriptor afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the <see cref="ITypeDescriptor"/> associated with this type.
        /// </summary>
        /// <value>
        /// The <see cref="ITypeDescriptor"/>.
        /// </value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // The field is assigned before the descriptor is filled in, so a reentrant
                    // read during the build returns this object.
                    _typeDescriptor = new TypeDescriptor(typeof(ISecOcSecureComPropsRefConditional));

                    _typeDescriptor.XsdName = "ISecOcSecureComPropsRefConditional";
                    _typeDescriptor.QualifiedName = "SecOcSecureComPropsRefConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The descriptor itself is listed first, then IAutosarObject and
                    // IHasVariationPoint.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    var secOcSecureComPropsRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    secOcSecureComPropsRef.Name = "SecOcSecureComPropsRef";
                    secOcSecureComPropsRef.XsdName = "SEC-OC-SECURE-COM-PROPS-REF";
                    // QualifiedName is the bare "SecOcSecureComProps" with no owner prefix, unlike
                    // the owner.member form of the other properties in these helpers.
                    secOcSecureComPropsRef.QualifiedName = "SecOcSecureComProps";
                    secOcSecureComPropsRef.TypeDescriptors.Add(ISecOcSecureComPropsObjectRefHelper.TypeDescriptor);
                    // A multiplicity of 1..1 requires exactly one reference.
                    secOcSecureComPropsRef.LowerMultiplicity = 1;
                    secOcSecureComPropsRef.UpperMultiplicity = 1;
                    // This is the only property in these helpers whose IsIdentityContributor flag
                    // is set to true.
                    secOcSecureComPropsRef.IsIdentityContributor = true;
                    secOcSecureComPropsRef.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
