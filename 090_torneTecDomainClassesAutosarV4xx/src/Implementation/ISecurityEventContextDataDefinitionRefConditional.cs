/*
 * Builds and caches on first read the type descriptor for a conditional reference to a security
 * event context data definition. It realizes only itself, IAutosarObject and IHasVariationPoint,
 * and declares one required property that holds the object reference.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementatation class for ISecurityEventContextDataDefinitionRefConditional.
    /// interface ISecurityEventContextDataDefinitionRefConditional
    /// This element was generated/modified due to an atpVariation stereotype.
    /// </summary>
    public class ISecurityEventContextDataDefinitionRefConditionalHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// returns the TypeDescriptor object for ISecurityEventContextDataDefinitionRefConditional
        /// This element was generated/modified due to an atpVariation stereotype.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    var t = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISecurityEventContextDataDefinitionRefConditional));
                    // The field is stored first so the self-entry below is not null, and so a
                    // nested read during the build returns this object.
                    _typeDescriptor = t;
                    t.XsdName = @"ISecurityEventContextDataDefinitionRefConditional";
                    t.QualifiedName = @"SecurityEventContextDataDefinitionRefConditional";
                    t.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                    t.IsInterface = true;
                    t.LifeCycleStatus = @"valid";
                    t.RealizedInterfaceDescriptors.Add(_typeDescriptor);
                    t.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Besides itself and the base object interface, it realizes only the
                    // variation-point interface.
                    t.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    {
                        var p = t.PropertyDescriptors.AddNew();
                        p.Name = @"SecurityEventContextDataDefinitionRef";
                        p.XsdName = @"SECURITY-EVENT-CONTEXT-DATA-DEFINITION-REF";
                        // The QualifiedName is the bare target meta-class name, without a
                        // Type.attribute prefix.
                        p.QualifiedName = @"SecurityEventContextDataDefinition";
                        // Reading the ObjectRef helper here builds that descriptor, which in turn
                        // builds the definition descriptor, so the first access triggers a chain
                        // of builds.
                        p.TypeDescriptors.Add(ISecurityEventContextDataDefinitionObjectRefHelper.TypeDescriptor);
                        p.LowerMultiplicity = 1;
                        p.UpperMultiplicity = 1;
                        // The property is required with multiplicity exactly 1 and is flagged as
                        // an identity contributor; it is the only property in these descriptors
                        // that carries this flag.
                        p.IsIdentityContributor = true;
                        p.LifeCycleStatus = @"valid";
                    }
                }
                // Returns the cached descriptor on every read.
                return _typeDescriptor;
            }
        }
    } // End of ISecurityEventContextDataDefinitionRefConditionalHelper class
}
