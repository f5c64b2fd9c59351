using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A reference to the SW component mapping constraints.
    /// </summary>
	public interface ISwComponentMappingConstraintsObjectRefCollection : IAutosarObjectCollection<ISwComponentMappingConstraintsObjectRef>
	{

        #region methods

        /// <summary>
        /// Adds a new element to the collection. Use this method instead of the 'new' operator to create new elements for this collection.
        /// </summary>
        ISwComponentMappingConstraintsObjectRef AddNew();

        #endregion methods
	}
}
