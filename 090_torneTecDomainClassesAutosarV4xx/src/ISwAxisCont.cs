using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    
    /// <summary>
    /// The class ISwAxisCont.
    /// </summary>
    public interface ISwAxisCont : IAutosarObject
	{
        #region properties Category

        /// <summary>
        /// Gets/sets the value of attribute Category (format: CalprmAxisCategoryEnum). For details see the comment on the related 'Set'-method.
        /// </summary>
        CalprmAxisCategoryEnum Category { get; set; }


        /// <summary>
        /// Gets/sets if attribute Category is set. For details see the comment on the related 'Set'-method.
        /// </summary>
        bool HasCategory { get; set; }

        #endregion properties Category


	    #region properties UnitRef

	    /// <summary>
		/// Gets a proxy that allows to read and modify UnitRef. For details see the comment on the related 'Set'-method.
		/// </summary>
		IUnitObjectRef UnitRef { get; }

		#endregion properties UnitRef
		#region properties UnitDisplayName

		/// <summary>
		/// Gets/sets the composition SwUnitDisplayName. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		ISingleLanguageUnitNames UnitDisplayName { get; set; }
		#endregion properties UnitDisplayName
		#region properties SwArraysize

		/// <summary>
		/// Gets/sets the composition SwArraysize. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		IValueList SwArraysize { get; set; }
		#endregion properties SwArraysize
		#region properties SwValuesPhys

		/// <summary>
		/// Gets/sets the composition SwValuesPhys. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		ISwValues SwValuesPhys { get; set; }
		#endregion properties SwValuesPhys
		#region properties SwAxisIndex

        /// <summary>
        /// Gets/sets the value of attribute SwAxisIndex (format: string). For details see the comment on the related 'Set'-method.
        /// </summary>
        string SwAxisIndex { get; set; }

		#endregion properties SwAxisIndex


		#region methods for composition UnitDisplayName

		/// <summary>
		/// Creates a new element of type SingleLanguageUnitNames in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		ISingleLanguageUnitNames CreateUnitDisplayName();
		#endregion methods for composition UnitDisplayName
		#region methods for composition SwArraysize

		/// <summary>
		/// Creates a new element of type ValueList in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		IValueList CreateSwArraysize();
		#endregion methods for composition SwArraysize
		#region methods for composition SwValuesPhys

		/// <summary>
		/// Creates a new element of type SwValues in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		ISwValues CreateSwValuesPhys();
		#endregion methods for composition SwValuesPhys
	}
}
