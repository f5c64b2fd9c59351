/*
 * Builds and caches, on first read, the descriptor for the choice interface of a crypto key's
 * development value. It has no property descriptors. It records only its names, a description
 * listing the twelve value-specification kinds the choice allows, and the four interface
 * descriptors it realizes, the first of which is itself.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// ICryptoServiceKey_DevelopmentValue implementation helper
    /// </summary> 
    public class ICryptoServiceKey_DevelopmentValueHelper 
    {
        #region Interface Helper
        /// <summary>
        /// Null until the getter first runs; afterwards it holds the single descriptor returned to
        /// all callers.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary> <see cref="ITypeDescriptor"/> for this type. </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ICryptoServiceKey_DevelopmentValue));
                    _typeDescriptor.XsdName = @"ICryptoServiceKey_DevelopmentValue";
                    _typeDescriptor.QualifiedName = @"ICryptoServiceKey_DevelopmentValue";
                    // The element types named here are the same twelve that the key helper's
                    // DevelopmentValue property lists as its type descriptors.
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ApplicationAssocMapValueSpecification     ApplicationRuleBasedValueSpecification     ApplicationValueSpecification     ArrayValueSpecification     CompositeRuleBasedValueSpecification     ConstantReference     NotAvailableValueSpecification     NumericalRuleBasedValueSpecification     NumericalValueSpecification     RecordValueSpecification     ReferenceValueSpecification     TextValueSpecification";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field was assigned just above, so this nested read returns it instead of
                    // building again.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The value-specification descriptor comes right after the self entry,
                    // followed by the base object and variation-point descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IValueSpecificationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }   
        #endregion //Interface Helper
    } // class ICryptoServiceKey_DevelopmentValueHelper
}
