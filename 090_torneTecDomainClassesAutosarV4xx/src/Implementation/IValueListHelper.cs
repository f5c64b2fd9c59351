/*
 * Lazily builds the type descriptor for IValueList with a single property, ChoiceItems. That
 * property is an optional, unbounded collection whose items may be of two types,
 * NumericalValueVariationPoint and NumericalValueObject, taken from those helpers. The realized
 * interfaces are the descriptor itself and IAutosarObjectHelper's. Later reads return the cached
 * instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IValueListHelper
    {
        #region Fields

        /// <summary>
        /// Static cache of the descriptor, shared by all callers after the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the ITypeDescriptor of IValueList.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // A null field triggers construction; otherwise the stored descriptor is returned
                // directly.
                if (_typeDescriptor == default(torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor))
                {
                    // The field is assigned first, so the self-reference on the next list sees it
                    // and does not recurse.
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IValueList));
                    _typeDescriptor.XsdName = "IValueList";
                    _typeDescriptor.QualifiedName = "IValueList";
                    _typeDescriptor.Description = "This is a generic list of numerical values.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor lists itself first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    #region 'ValueList.ChoiceItems' property

                    // ChoiceItems is the only property entry added for this type.
                    var propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "ChoiceItems";
                    propertyDescriptor1.XsdName = "ChoiceItems";
                    propertyDescriptor1.Description = "Direct choice collection. Valid element types are:     NumericalValueVariationPoint     NumericalValueObject";
                    // Two allowed item types, in the same order as the description above.
                    propertyDescriptor1.TypeDescriptors.Add(INumericalValueVariationPointHelper.TypeDescriptor);
                    propertyDescriptor1.TypeDescriptors.Add(INumericalValueObjectHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 0;
                    // Upper bound int.MaxValue with lower bound 0: zero or more items.
                    propertyDescriptor1.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    
                    #endregion

                }
                return _typeDescriptor;
            }
        }
        #endregion
        #region constructors
        #endregion
    }
}
