using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection of variables representing individual axes.
    /// </summary>
    public interface ISwAxisIndividual_SwVariableRefsCollection : IAutosarObjectCollection<ISwAxisIndividual_SwVariableRef>
	{

        #region methods GetSubcollection

        /// <summary>
        /// Returns the specified subcollection of this collection. It'll be empty if this collection does not contain objects of the specified subelement type.
        /// </summary>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, ISwAxisIndividual_SwVariableRef;
        #endregion methods GetSubcollection

		#region methods AddNew

		/// <summary>
		/// Returns the specified object in the collection, or creates it, if the collection does not already contain it. Note: This method provides no type safety. Because of that it may throw exceptions at runtime. Recommended alternative: GetSubcollection, which returns a type safe collection that is derived from the present one.
		/// </summary>
		TT AddNew<TT>() where TT: class, ISwAxisIndividual_SwVariableRef;

		/// <summary>
		/// Adds a new AutosarVariableRef object to this collection (the object will be 'incarnated', too).
		/// </summary>
		IAutosarVariableRef AddNewAutosarVariableRef();

		/// <summary>
		/// Adds a new McDataInstanceObjectRef object to this collection (the object will be 'incarnated', too).
		/// </summary>
		IMcDataInstanceObjectRef AddNewMcDataInstanceObjectRef();
		#endregion methods AddNew
	}
}
