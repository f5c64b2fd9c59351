/*
 * A rule-based value container with a read-only unit reference and replaceable array-size and
 * rule-based-value parts. Each replaceable part is paired with a Create method.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IRuleBasedValueCont : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
    {
        IUnitObjectRef UnitRef
        {
            get;
        }
        IValueList SwArraysize
        {
            get;
            set;
        }
        IRuleBasedValueSpecification RuleBasedValues
        {
            get;
            set;
        }
        IValueList CreateSwArraysize();
        IRuleBasedValueSpecification CreateRuleBasedValues();
    }
}
