namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;
    
    /// <summary>
    /// The collection of IDynamicPartAlternative objects
    /// </summary>
    public partial interface IDynamicPartAlternativeCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IDynamicPartAlternative>, IList<IDynamicPartAlternative>
    {
        /// <summary>
        /// Factory method for creating a property of type IDynamicPartAlternative
        /// </summary>
        /// <returns>The created IDynamicPartAlternative object</returns>
        IDynamicPartAlternative AddNew();
    }
}
