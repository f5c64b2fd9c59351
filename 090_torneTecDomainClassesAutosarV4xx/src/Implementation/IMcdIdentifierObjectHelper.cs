/*
 * Builds once and caches the descriptor for IMcdIdentifierObject, an object wrapper around a
 * single identifier value. Besides itself, it realizes only the base object descriptor and
 * declares one required Value property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Interface Implementation

    public class IMcdIdentifierObjectHelper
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
                    // The field is assigned before the self-add, so the TypeDescriptor read there
                    // returns this instance instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IMcdIdentifierObject));
                    _typeDescriptor.XsdName = @"IMcdIdentifierObject";
                    _typeDescriptor.QualifiedName = @"McdIdentifier";
                    _typeDescriptor.Description = @"This class wraps a value of simple type McdIdentifier as an object. For example, this class is needed in choice collections to provide a unique element type. Note, that choice elements cannot be pure simple types.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Inherited Interface Descriptions.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // ---------
                    // Property Value
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyValue = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyValue.Name = @"Value";
                    // The XsdName here repeats the property name as written, instead of the
                    // upper-case, hyphenated form the other descriptors use.
                    propertyValue.XsdName = @"Value";
                    propertyValue.QualifiedName = @"McdIdentifier.value";
                    propertyValue.Description = @"A value of simple type McdIdentifier";
                    // Bounds of 1 to 1 make Value required and single-valued; no element type
                    // descriptor is attached.
                    propertyValue.LowerMultiplicity = 1;
                    propertyValue.UpperMultiplicity = 1;
                    propertyValue.LifeCycleStatus = @"valid";
                    // #########
                }
                // Later reads return the same cached descriptor.
                return _typeDescriptor;
            }
        }

        #endregion
     }

    #endregion Interface Implementation
}
