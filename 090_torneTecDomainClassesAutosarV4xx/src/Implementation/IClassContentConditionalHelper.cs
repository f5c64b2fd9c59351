/*
 * Builds and caches, on first read, the descriptor for the ClassContentConditional interface: an
 * identifiable, referrable element with an optional condition and three tailoring lists. The first
 * read runs the getters of the base helpers and of every condition and tailoring helper that the
 * properties name as allowed element types, so any of those not yet built are built then. Later
 * reads return the cached instance. IClassTailoringHelper names this descriptor as the element
 * type of its ClassContents list.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IClassContentConditionalHelper
    {
        /// <summary>
        /// Cached descriptor. It stays null until the first read of TypeDescriptor fills it.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IClassContentConditional));
                    _typeDescriptor.XsdName = "IClassContentConditional";
                    _typeDescriptor.QualifiedName = "ClassContentConditional";
                    _typeDescriptor.Description = "Specifies the valid content of the class. The content can optionally depend on a condition. (E.g. value of attribute category)";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Works only because _typeDescriptor was assigned above; the nested read
                    // returns this partly built instance instead of recursing. The same holds for
                    // any other helper whose getter leads back here during construction.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Each block adds one property descriptor through AddNew and fills it in
                        // before the next block starts.
                        IPropertyDescriptor _pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        _pd.Name = "Condition";
                        _pd.XsdName = "CONDITION";
                        _pd.QualifiedName = "ClassContentConditional.condition";
                        _pd.Description = "The rules on the content of this class are enabled if the condition validates to true.";
                        // Condition accepts any of these five condition kinds. With the upper
                        // bound of 1 set below, at most one such object fills it. Each Add runs
                        // that helper's getter and builds its descriptor on demand.
                        _pd.TypeDescriptors.Add(IAggregationConditionHelper.TypeDescriptor);
                        _pd.TypeDescriptors.Add(IInvertConditionHelper.TypeDescriptor);
                        _pd.TypeDescriptors.Add(IPrimitiveAttributeConditionHelper.TypeDescriptor);
                        _pd.TypeDescriptors.Add(IReferenceConditionHelper.TypeDescriptor);
                        _pd.TypeDescriptors.Add(ITextualConditionHelper.TypeDescriptor);
                        // A lower bound of 0 lets the condition be omitted entirely.
                        _pd.LowerMultiplicity = (Int32?)0;
                        _pd.UpperMultiplicity = (Int32?)1;
                        _pd.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor _pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        _pd.Name = "AttributeTailorings";
                        _pd.XsdName = "ATTRIBUTE-TAILORINGS";
                        _pd.QualifiedName = "ClassContentConditional.attributeTailoring";
                        _pd.Description = "Tailorings of the owned and inherited attributes of this Meta Classes";
                        // Entries of this list may be any of three tailoring kinds. These are the
                        // same three that IClassContentConditional_AttributeTailoring names for
                        // its choice collection.
                        _pd.TypeDescriptors.Add(IAggregationTailoringHelper.TypeDescriptor);
                        _pd.TypeDescriptors.Add(IPrimitiveAttributeTailoringHelper.TypeDescriptor);
                        _pd.TypeDescriptors.Add(IReferenceTailoringHelper.TypeDescriptor);
                        _pd.LowerMultiplicity = (Int32?)0;
                        // An upper bound of Int32.MaxValue leaves the list's length limited only
                        // by the int range. Constraint and Sdg tailorings use the same 0..MaxValue
                        // bounds.
                        _pd.UpperMultiplicity = (Int32?)Int32.MaxValue;
                        _pd.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor _pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        _pd.Name = "ConstraintTailorings";
                        _pd.XsdName = "CONSTRAINT-TAILORINGS";
                        _pd.QualifiedName = "ClassContentConditional.constraintTailoring";
                        _pd.Description = "Specification of tailorings of Constraints of that are owned by this Meta Classes";
                        // Unlike the attribute list, constraint tailorings admit a single element
                        // type.
                        _pd.TypeDescriptors.Add(IConstraintTailoringHelper.TypeDescriptor);
                        _pd.LowerMultiplicity = (Int32?)0;
                        _pd.UpperMultiplicity = (Int32?)Int32.MaxValue;
                        _pd.LifeCycleStatus = "valid";
                    }
                    {
                        IPropertyDescriptor _pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        _pd.Name = "SdgTailorings";
                        _pd.XsdName = "SDG-TAILORINGS";
                        _pd.QualifiedName = "ClassContentConditional.sdgTailoring";
                        _pd.Description = "Specification of the applicable Special Data Group";
                        _pd.TypeDescriptors.Add(ISdgTailoringHelper.TypeDescriptor);
                        _pd.LowerMultiplicity = (Int32?)0;
                        _pd.UpperMultiplicity = (Int32?)Int32.MaxValue;
                        _pd.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
