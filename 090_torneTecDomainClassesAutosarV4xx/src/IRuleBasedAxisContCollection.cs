/*
 * A collection of rule-based axis containers whose only creation method takes no short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IRuleBasedAxisContCollection : IAutosarObjectCollection<IRuleBasedAxisCont>
    {
        new IAutosarReferrableObject this[string shortName]
        {
            get;
        }
        IRuleBasedAxisCont AddNew();
    }
}
