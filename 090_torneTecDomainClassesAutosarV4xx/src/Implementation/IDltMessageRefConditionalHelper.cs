/*
 * Lazily builds and caches the metadata descriptor for IDltMessageRefConditional, which wraps one
 * DltMessage reference and realizes the variation-point interface. The getter builds it on first
 * read. The builder writes the static field before anything else, so the self-reference in the
 * realized-interface list returns this same object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// IDltMessageRefConditional represents the M2 meta element 'Dlt Message Ref Conditional'.
    /// </summary>
    public class IDltMessageRefConditionalHelper
    {
        /// <summary>
        /// Null until the first read, then reused for every later call.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the meta TypeDescriptor for IDltMessageRefConditional.
        /// </summary>
        /// <value> The TypeDescriptor for IDltMessageRefConditional.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                    _typeDescriptor = BuildTypeDescriptor();
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Initializes a new instance of the IDltMessageRefConditionalHelper class.
        /// </summary>
        public IDltMessageRefConditionalHelper()
            : base()
        {
        }

        private static ITypeDescriptor BuildTypeDescriptor()
        {
            TypeDescriptor thisTypeDescriptor = new TypeDescriptor(typeof(IDltMessageRefConditional));
            _typeDescriptor = thisTypeDescriptor;
            thisTypeDescriptor.XsdName = "IDltMessageRefConditional";
            thisTypeDescriptor.QualifiedName = "DltMessageRefConditional";
            thisTypeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
            thisTypeDescriptor.IsInterface = true;
            thisTypeDescriptor.LifeCycleStatus = "valid";
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            // The variation-point descriptor is realized alongside only the base object
            // descriptor, with no referrable or identifiable entries.
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

            // PropertyDescriptors
            IPropertyDescriptor property1 = thisTypeDescriptor.PropertyDescriptors.AddNew();
            property1.Name = "DltMessageRef";
            property1.XsdName = "DLT-MESSAGE-REF";
            property1.QualifiedName = "DltMessage";
            // Typed by the DltMessage object-reference descriptor, so this property holds a
            // reference, not a message.
            property1.TypeDescriptors.Add(IDltMessageObjectRefHelper.TypeDescriptor);
            // 1..1: the conditional entry must carry exactly one message reference.
            property1.LowerMultiplicity = 1;
            property1.UpperMultiplicity = 1;
            // Marks the reference as contributing to the entry's identity; no other property in
            // these descriptors sets this flag.
            property1.IsIdentityContributor = true;
            property1.LifeCycleStatus = "valid";

            return thisTypeDescriptor;
        }

    }
}
