using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Lookup returns the base referrable type and needs a cast; AddNew takes no name.
    /// </summary>
    public interface IModePortAnnotationCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IModePortAnnotation>
    {
           /// <summary>
           /// Gets a named IModePortAnnotation by its short name.
           /// </summary>
           /// <param name="shortName">The short name.</param>
           /// <returns>The named IModePortAnnotation, or null if no IModePortAnnotation with this short name exists.</returns>   
           torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {get;}
           /// <summary>
           /// Creates a new IModePortAnnotation object. 
           /// </summary>
           /// <returns>New IModePortAnnotation object.</returns>
           IModePortAnnotation AddNew();

    }
}
