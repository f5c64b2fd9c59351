/*
 * Lazily creates and caches the metadata descriptor for ISoConIPduIdentifierRefConditional. This
 * type wraps exactly one reference to a SoConIPduIdentifier and realizes the variation-point
 * interface next to the base object interface. The reference is typed through the object-reference
 * descriptor, so the first read here can build the object-reference descriptor and, through it,
 * the identifier descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation class for the interface <see cref="ISoConIPduIdentifierRefConditional"/>.
    /// </summary>
    public class ISoConIPduIdentifierRefConditionalHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (ISoConIPduIdentifierRefConditionalHelper._typeDescriptor == null)
                {
                    // The field is assigned before the self-lookup below so that the lookup
                    // returns this instance rather than recursing.
                    ISoConIPduIdentifierRefConditionalHelper._typeDescriptor = new TypeDescriptor(typeof (ISoConIPduIdentifierRefConditional));
                    ISoConIPduIdentifierRefConditionalHelper._typeDescriptor.XsdName = "ISoConIPduIdentifierRefConditional";
                    ISoConIPduIdentifierRefConditionalHelper._typeDescriptor.QualifiedName = "SoConIPduIdentifierRefConditional";
                    ISoConIPduIdentifierRefConditionalHelper._typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    ISoConIPduIdentifierRefConditionalHelper._typeDescriptor.IsInterface = true;
                    ISoConIPduIdentifierRefConditionalHelper._typeDescriptor.LifeCycleStatus = "valid";

                    // The partly built descriptor adds itself as its first realized interface.
                    ISoConIPduIdentifierRefConditionalHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(ISoConIPduIdentifierRefConditionalHelper.TypeDescriptor);
                    ISoConIPduIdentifierRefConditionalHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ISoConIPduIdentifierRefConditionalHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    IPropertyDescriptor memberDescriptor;
                    // Property SoConIPduIdentifierRef
                    memberDescriptor = ISoConIPduIdentifierRefConditionalHelper._typeDescriptor.PropertyDescriptors.AddNew();
                    memberDescriptor.Name = "SoConIPduIdentifierRef";
                    memberDescriptor.XsdName = "SO-CON-I-PDU-IDENTIFIER-REF";
                    // QualifiedName is the bare target type name, without the owner prefix that
                    // every other qualified property name in these helpers uses.
                    memberDescriptor.QualifiedName = "SoConIPduIdentifier";
                    memberDescriptor.TypeDescriptors.Add(ISoConIPduIdentifierObjectRefHelper.TypeDescriptor);
                    // Exactly one reference is required, a 1..1 range.
                    memberDescriptor.LowerMultiplicity = 1;
                    memberDescriptor.UpperMultiplicity = 1;
                    // This property is flagged as an identity contributor, the only property in
                    // these helpers with that flag set.
                    memberDescriptor.IsIdentityContributor = true;
                    memberDescriptor.LifeCycleStatus = "valid";
                }
                return ISoConIPduIdentifierRefConditionalHelper._typeDescriptor;
            }
        }
    }
}
