/*
 * Builds the metadata descriptor for the ISwDataDefPropsConditional interface once, on the first
 * read of TypeDescriptor, and returns that same object on every later read. It records the CLR
 * type, the XSD and qualified names, the description text and the status. It also lists the
 * descriptors of the four interfaces it realizes, and reading those can build the other helpers'
 * descriptors on first use.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides meta-information about the type "SwDataDefPropsConditional".
    /// </summary>
    public class ISwDataDefPropsConditionalHelper
    {
        /// <summary>
        /// Stays null until TypeDescriptor is first read, then holds the one descriptor all callers
        /// share.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Represents an ITypeDescriptor instance that describes the type "SwDataDefPropsConditional".
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is set before any list entry is added, so the self-reference below
                    // gets this object back instead of starting construction again without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwDataDefPropsConditional));
                    _typeDescriptor.XsdName = "ISwDataDefPropsConditional";
                    _typeDescriptor.QualifiedName = "SwDataDefPropsConditional";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = new System.Nullable<bool>(true);
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwDataDefPropsConditionalHelper.TypeDescriptor);
                    // Each of these reads builds that helper's descriptor on first use, if no
                    // earlier caller has built it.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwDataDefPropsContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                }
                // On later reads the null check fails and this returns the stored object
                // unchanged.
                return _typeDescriptor;
            }
        }
    }
}
