using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// StaticClass for AbstractNumericalVariationPoint. (StaticClass:Element AbstractNumericalVariationPoint) 
	/// This is an abstract NumericalValueVariationPoint. It is introduced to support the case that additional attributes are required for particular purposes. 
    /// </summary>
    public class IAbstractNumericalVariationPointHelper
    {
        #region TypeDescriptor
        /// <summary>
        /// Cached descriptor for this variation point interface. It is built on the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once and the same instance is shared afterward.
                if (_typeDescriptor == null)
                {
                    // Create the type descriptor object.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractNumericalVariationPoint)); 
                    _typeDescriptor.XsdName = "IAbstractNumericalVariationPoint"; 
                    _typeDescriptor.QualifiedName = "AbstractNumericalVariationPoint"; 
					_typeDescriptor.Description = "This is an abstract NumericalValueVariationPoint. It is introduced to support the case that additional attributes are required for particular purposes.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add direct implemented interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // This realises both the attribute-value variation point and the formula
                    // expression interfaces, so it matches type checks against either one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeValueVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFormulaExpressionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                }

                // There are no properties of its own, so only the realised interfaces describe it.
                return _typeDescriptor;
            }
        }
        #endregion
    }
}
