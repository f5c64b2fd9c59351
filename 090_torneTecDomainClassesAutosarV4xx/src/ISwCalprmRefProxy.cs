using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    
    /// <summary>
    /// This element represents a reference to an Autosar parameter or an McDataInstance with floating dataset selection.
    /// </summary>
    public interface ISwCalprmRefProxy : IAutosarObject
	{
        #region properties ArParameter

        /// <summary>
        /// Gets/sets the composition ArParameter. This is a proxy that allows to delete or create elements of that composition.
        /// </summary>
        IAutosarParameterRef ArParameter { get; set; }
		/// <summary>
		/// Gets the object this abstract parameter currently refers to. The value null is returned if the parameter currently carries no valid element.
		/// </summary>
		IMcDataInstanceObjectRef McDataInstanceRef { get; }
		#endregion properties ArParameter
		#region methods for composition ArParameter

		/// <summary>
		/// Creates a new element of type AutosarParameterRef in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		IAutosarParameterRef CreateArParameter();
		#endregion methods for composition ArParameter
	}
}
