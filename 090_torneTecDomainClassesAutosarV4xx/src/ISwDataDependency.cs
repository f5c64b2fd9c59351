using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// readable and in some cases editable formula of the derived calibration value
    /// </summary>
    public interface ISwDataDependency : IAutosarObject
	{
 
		#region properties SwDataDependencyFormula

		/// <summary>
		/// Gets/sets the composition SwDataDependencyFormula. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		ICompuGenericMath SwDataDependencyFormula { get; set; }
		#endregion properties SwDataDependencyFormula
		#region properties SwDataDependencyArgs

		/// <summary>
		/// Gets/sets the composition SwDataDependencyArgs. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		ISwDataDependencyArgs SwDataDependencyArgs { get; set; }
		#endregion properties SwDataDependencyArgs


		#region methods for composition SwDataDependencyFormula

		/// <summary>
		/// Creates a new element of type CompuGenericMath in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		ICompuGenericMath CreateSwDataDependencyFormula();
		#endregion methods for composition SwDataDependencyFormula
		#region methods for composition SwDataDependencyArgs

		/// <summary>
		/// Creates a new element of type SwDataDependencyArgs in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		ISwDataDependencyArgs CreateSwDataDependencyArgs();
		#endregion methods for composition SwDataDependencyArgs
	}
}
