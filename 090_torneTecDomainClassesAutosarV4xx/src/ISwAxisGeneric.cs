using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This is some generic metadata about an axis.
    /// </summary>
    public interface ISwAxisGeneric : IAutosarObject
	{

	    #region properties SwAxisTypeRef

	    /// <summary>
        /// This is a reference to the AxisType that holds the generic metadata.
		/// Gets a proxy that allows to read and modify SwAxisTypeRef. For details see the comment on the related 'Set'-method.
		/// </summary>
		ISwAxisTypeObjectRef SwAxisTypeRef { get; }

		#endregion properties SwAxisTypeRef
		#region properties SwNumberOfAxisPoints

		/// <summary>
		/// Gets/sets the composition SwNumberOfAxisPoints. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		IIntegerValueVariationPoint SwNumberOfAxisPoints { get; set; }
		#endregion properties SwNumberOfAxisPoints
		#region properties SwGenericAxisParams

		/// <summary>
		/// Gets the list of SwGenericAxisParams associated with this IAutosarObject. For details on list properties see the comment on the related 'Move...'-method.
		/// </summary>
		ISwGenericAxisParamCollection SwGenericAxisParams { get; }

		#endregion properties SwGenericAxisParams


		#region methods for composition SwNumberOfAxisPoints

		/// <summary>
		/// Creates a new element of type IntegerValueVariationPoint in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		IIntegerValueVariationPoint CreateSwNumberOfAxisPoints();
		#endregion methods for composition SwNumberOfAxisPoints
	}
}
