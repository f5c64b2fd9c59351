/*
 * Creates, on first read, the cached type descriptor for IValueGroup_ChoiceItem, the interface for
 * items in a value group's choice collection. Here the qualified name is the same as the XSD name.
 * The realized-interface list holds only the descriptor itself and IAutosarObjectHelper's. No
 * property descriptors are defined.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IValueGroup_ChoiceItemHelper
    {
        #region Fields

        /// <summary>
        /// Null until the getter first runs; it then keeps the one shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the ITypeDescriptor of IValueGroup_ChoiceItem.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build branch runs only while the cache is empty.
                if (_typeDescriptor == default(torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor))
                {
                    // Set before use, so the self-entry added below returns this same object.
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IValueGroup_ChoiceItem));
                    _typeDescriptor.XsdName = "IValueGroup_ChoiceItem";
                    _typeDescriptor.QualifiedName = "IValueGroup_ChoiceItem";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     NumericalOrText     NumericalValueVariationPoint     VerbatimString     NumericalValueObject     ValueGroup";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The list starts with the descriptor itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
        #endregion
        #region constructors
        #endregion
    }
}
