using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This is a reference to an application end point. This allows connection points for configuration at the end points.
    /// 
    /// Note: this metaclass shall be used only in service interface instance elements (i.e. DataTransformation), since is a conditional reference (the same kind of reference shall be defined for other kinds of metaclass for the rule-based access)
    /// AUTOSAR objects of class <see cref="IApplicationEndpointRefConditional"/>
    /// </summary>
    public interface IApplicationEndpointRefConditionalCollection : IAutosarObjectCollection<IApplicationEndpointRefConditional>
    {
        /// <summary>
        /// Read-only lookup that returns IAutosarReferrableObject. Callers must cast the result
        /// before using it as a conditional reference.
        /// </summary>
        IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Adds a new conditional endpoint reference. It takes no short name.
        /// </summary>
        IApplicationEndpointRefConditional AddNew();
    }
}
