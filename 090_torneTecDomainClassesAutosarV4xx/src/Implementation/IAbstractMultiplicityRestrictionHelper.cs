/*
 * Builds, once, the descriptor for the IAbstractMultiplicityRestriction interface and caches it
 * statically. Apart from naming and the base object interface link, it declares three optional
 * properties: the lower bound, the upper bound and an infinite-upper flag. Each property gets a
 * schema name, a dotted qualified name, description text and bounds of 0..1.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// StaticClass for AbstractMultiplicityRestriction. (StaticClass:Element AbstractMultiplicityRestriction) 
	/// Restriction that specifies the valid number of occurrences of an element in the current context. 
    /// </summary>
    public class IAbstractMultiplicityRestrictionHelper
    {
        #region TypeDescriptor
        /// <summary>
        /// Cache for the single descriptor instance; it stays null until first use.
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
                // Only the first read populates the descriptor.
                if (_typeDescriptor == null)
                {
                    // Create the type descriptor object.
                    _typeDescriptor = new TypeDescriptor(typeof(IAbstractMultiplicityRestriction)); 
                    _typeDescriptor.XsdName = "IAbstractMultiplicityRestriction"; 
                    _typeDescriptor.QualifiedName = "AbstractMultiplicityRestriction"; 
					_typeDescriptor.Description = "Restriction that specifies the valid number of occurrences of an element in the current context.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Add direct implemented interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The only realized interface besides the type itself is the base object
                    // interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Add property descriptors.
					IPropertyDescriptor propertyDescriptor;
					// First of three AddNew calls. Each call starts a new entry, and the lines
					// after it set that entry's fields before the variable is reused.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "LowerMultiplicity";
					propertyDescriptor.XsdName = "LOWER-MULTIPLICITY";
					// Property qualified names use the form TypeName.attributeName, here
					// AbstractMultiplicityRestriction.lowerMultiplicity.
					propertyDescriptor.QualifiedName = "AbstractMultiplicityRestriction.lowerMultiplicity";
					propertyDescriptor.Description = "Specifies the minimal number of times an object shall occur. If this primitive attribute is not set, then the object is optional.";
					// Bounds of 0..1 make this attribute optional and single-valued. The
					// description says an unset value makes the restricted object optional.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "UpperMultiplicity";
					propertyDescriptor.XsdName = "UPPER-MULTIPLICITY";
					propertyDescriptor.QualifiedName = "AbstractMultiplicityRestriction.upperMultiplicity";
					propertyDescriptor.Description = "Specifies the maximum number of times an object may occur. If this primitive attribute is not set, then there is no limit with respect to the maximum occurrence.";
					// Also optional; per its description, leaving it unset means no upper limit.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "UpperMultiplicityInfinite";
					propertyDescriptor.XsdName = "UPPER-MULTIPLICITY-INFINITE";
					propertyDescriptor.QualifiedName = "AbstractMultiplicityRestriction.upperMultiplicityInfinite";
					// The rule that this flag and UpperMultiplicity exclude each other appears
					// only in this description text. The descriptor itself records nothing beyond
					// the separate 0..1 bounds.
					propertyDescriptor.Description = "This explicitly specifies, that the upper multiplicity is NOT restricted. Note: The use of upperMultiplicityInfinite and upperMultiplicity is mutual exclusive.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";

                }

                // Returns the cached descriptor together with its three property entries.
                return _typeDescriptor;
            }
        }
        #endregion
    }
}
