using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Lookup returns the base referrable type, so callers must cast it; AddNew takes no short name
    /// here.
    /// </summary>
    public interface IModeAccessPointCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IModeAccessPoint>
    {
           /// <summary>
           /// Gets a named IModeAccessPoint by its short name.
           /// </summary>
           /// <param name="shortName">The short name.</param>
           /// <returns>The named IModeAccessPoint, or null if no IModeAccessPoint with this short name exists.</returns>   
           torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {get;}
           /// <summary>
           /// Creates a new IModeAccessPoint object. 
           /// </summary>
           /// <returns>New IModeAccessPoint object.</returns>
           IModeAccessPoint AddNew();

    }
}
