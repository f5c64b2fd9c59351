using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Axis container whose axis values come from a rule rather than being listed point by point.
    /// </summary>
    public interface IRuleBasedAxisCont : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
    {
        /// <summary>
        /// Only meaningful while HasCategory is true, since the category is optional in the model.
        /// </summary>
        CalprmAxisCategoryEnum Category
        {
            get;
            set;
        }
        /// <summary>
        /// Checks if the Category exists according to the multiplicity of the property. If false is returned, no Category is defined.
        /// </summary>
        /// <remarks>See property Category</remarks>
        bool HasCategory
        {
            get;
            set;
        }
        /// <summary>
        /// Read-only reference object; the unit is set through its target rather than by replacing
        /// the reference.
        /// </summary>
        IUnitObjectRef UnitRef
        {
            get;
        }
        IValueList SwArraysize
        {
            get;
            set;
        }
        /// <summary>
        /// Held as text, not as an integer, so the value is kept as written.
        /// </summary>
        string SwAxisIndex
        {
            get;
            set;
        }
        IRuleBasedValueSpecification RuleBasedValues
        {
            get;
            set;
        }
        /// <summary>
        /// Creates a new value list for SwArraysize.
        /// </summary>
        IValueList CreateSwArraysize();
        IRuleBasedValueSpecification CreateRuleBasedValues();
    }
}
