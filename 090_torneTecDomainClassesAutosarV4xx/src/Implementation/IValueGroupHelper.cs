/*
 * Builds and caches the type descriptor for IValueGroup, with two property descriptors: Label and
 * ChoiceItems. Label may hold at most one multilanguage long name. ChoiceItems is an unbounded
 * collection whose allowed item types are four other helpers' descriptors plus this descriptor
 * itself, so value groups can nest. Because the field is set before anything is filled in, each
 * self-reference made during construction gets back the object still being built. After the first
 * read, the same instance is returned unchanged.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IValueGroupHelper
    {
        #region Fields

        /// <summary>
        /// Shared cache; null means nothing has been built yet.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the ITypeDescriptor of IValueGroup.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read, while the field is null, runs the construction below.
                if (_typeDescriptor == default(torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor))
                {
                    // This assignment must come before the self-references on the
                    // realized-interface list and in ChoiceItems; otherwise each of them would
                    // re-enter this branch.
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IValueGroup));
                    _typeDescriptor.XsdName = "IValueGroup";
                    _typeDescriptor.QualifiedName = "ValueGroup";
                    _typeDescriptor.Description = "This element enables values to be grouped. It can be used to perform row and column-orientated groupings, so that these can be rendered properly e.g. as a table.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Only the descriptor itself and IAutosarObjectHelper's are listed as realized
                    // interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    #region 'ValueGroup.Label' property

                    // AddNew returns a new entry in PropertyDescriptors, which the following lines
                    // fill in. Properties are added in the order Label, then ChoiceItems.
                    var propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "Label";
                    propertyDescriptor1.XsdName = "LABEL";
                    propertyDescriptor1.QualifiedName = "ValueGroup.label";
                    propertyDescriptor1.Description = "This label allows to give the valueGroup a particular name. It can be used if the Values are rendered as a table.";
                    propertyDescriptor1.TypeDescriptors.Add(IMultilanguageLongNameHelper.TypeDescriptor);
                    // Bounds 0 and 1 make Label optional and single-valued.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    
                    #endregion

                    #region 'ValueGroup.ChoiceItems' property

                    var propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "ChoiceItems";
                    propertyDescriptor2.XsdName = "ChoiceItems";
                    propertyDescriptor2.Description = "Direct choice collection. Valid element types are:     NumericalOrText     NumericalValueVariationPoint     VerbatimString     NumericalValueObject     ValueGroup";
                    // The allowed item types are listed in the same order as the names in the
                    // description string above.
                    propertyDescriptor2.TypeDescriptors.Add(INumericalOrTextHelper.TypeDescriptor);
                    propertyDescriptor2.TypeDescriptors.Add(INumericalValueVariationPointHelper.TypeDescriptor);
                    propertyDescriptor2.TypeDescriptors.Add(IVerbatimStringHelper.TypeDescriptor);
                    propertyDescriptor2.TypeDescriptors.Add(INumericalValueObjectHelper.TypeDescriptor);
                    // Adding this descriptor as an allowed item type is what lets a value group
                    // contain other value groups; the read returns the instance already cached in
                    // the field.
                    propertyDescriptor2.TypeDescriptors.Add(TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0;
                    // int.MaxValue as the upper bound, with a lower bound of 0, means any number
                    // of choice items, including none.
                    propertyDescriptor2.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                    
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
