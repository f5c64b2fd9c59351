namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// The collection of IDynamicPart objects
    /// </summary>
    public partial interface IDynamicPartCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IDynamicPart>, IList<IDynamicPart>
    {
        /// <summary>
        /// Gets the IDynamicPart object with the specified short name
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Factory method for creating a property of type IDynamicPart
        /// </summary>
        /// <returns>The created IDynamicPart object</returns>
        IDynamicPart AddNew();
    }
}
