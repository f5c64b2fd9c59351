/*
 * Holds one data constraint rule: a level plus physical and internal constraints, each with a
 * factory.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IDataConstrRule : IAutosarObject, System.IComparable, IXmlFormat
    {
        string ConstrLevel
        {
          get;
          set;
        }

        IPhysConstrs PhysConstrs
        {
          get;
          set;
        }

        IInternalConstrs InternalConstrs
        {
          get;
          set;
        }
        /// <summary>
        /// Returns a new object; assign it to PhysConstrs if it must be kept on this rule.
        /// </summary>
        IPhysConstrs CreatePhysConstrs();
        IInternalConstrs CreateInternalConstrs();
    } // IDataConstrRule

    // Collection interface. 
    public partial interface IDataConstrRuleCollection : IAutosarObjectCollection<IDataConstrRule>
    {
        /// <summary>
        /// Get-only and typed as IAutosarReferrableObject, unlike AddNew, which returns
        /// IDataConstrRule; callers needing the rule type must cast.
        /// </summary>
        new IAutosarReferrableObject this[string shortName]
        { get; }

        /// <summary>
        /// Creates a new element of 'DataConstrRule' in this collection.
        /// </summary>
        IDataConstrRule AddNew();

    } // IDataConstrRuleCollection

} // torneTec.DomainClasses.Autosar V4xx
