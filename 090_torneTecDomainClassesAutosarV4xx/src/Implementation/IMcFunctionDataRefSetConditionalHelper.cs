/*
 * Builds once and caches the descriptor for IMcFunctionDataRefSetConditional, which adds no
 * properties of its own. Its realized interfaces are itself, the content descriptor from
 * IMcFunctionDataRefSetContentHelper, the base object descriptor and the variation-point
 * descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Interface Implementation

    public class IMcFunctionDataRefSetConditionalHelper
    {
        #region Accessors

        /// <summary>
        /// Provides access to the  TypeDescriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The early assignment lets the self-add below read back this same instance
                    // without recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IMcFunctionDataRefSetConditional));
                    _typeDescriptor.XsdName = @"IMcFunctionDataRefSetConditional";
                    _typeDescriptor.QualifiedName = @"McFunctionDataRefSetConditional";
                    _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Inherited Interface Descriptions.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // This read builds the content descriptor if needed, which in turn reaches the
                    // McDataInstance object-ref and McDataInstance descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMcFunctionDataRefSetContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // #########
                }
                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }

        #endregion
     }

    #endregion Interface Implementation
}
