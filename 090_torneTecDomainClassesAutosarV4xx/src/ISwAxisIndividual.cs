using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Data object Definition Properties is ApplicationAxis: SwAxisIndividual
    /// </summary>
    public interface ISwAxisIndividual : IAutosarObject, ISwCalprmAxisTypeProps, ISwCalprmAxis_ChoiceItem
	{

	    #region properties InputVariableTypeRef

	    /// <summary>
		/// Gets a proxy that allows to read and modify InputVariableTypeRef. For details see the comment on the related 'Set'-method.
		/// </summary>
		IApplicationPrimitiveDataTypeObjectRef InputVariableTypeRef { get; }

		#endregion properties InputVariableTypeRef

		#region properties SwVariableRefs

		/// <summary>
		/// Gets the collection of SwVariableRefs. For details on collection properties see 'class AutosarObjectCollection<T>'.
		/// </summary>
		ISwAxisIndividual_SwVariableRefsCollection SwVariableRefs { get; }

		#endregion properties SwVariableRefs

		#region properties CompuMethodRef

		/// <summary>
		/// Gets a proxy that allows to read and modify CompuMethodRef. For details see the comment on the related 'Set'-method.
		/// </summary>
		ICompuMethodObjectRef CompuMethodRef { get; }

		#endregion properties CompuMethodRef

		#region properties UnitRef

		/// <summary>
		/// Gets a proxy that allows to read and modify UnitRef. For details see the comment on the related 'Set'-method.
		/// </summary>
		IUnitObjectRef UnitRef { get; }

		#endregion properties UnitRef
		#region properties SwMaxAxisPoints

		/// <summary>
		/// Gets/sets the composition SwMaxAxisPoints. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		IIntegerValueVariationPoint SwMaxAxisPoints { get; set; }
		#endregion properties SwMaxAxisPoints
		#region properties SwMinAxisPoints

		/// <summary>
		/// Gets/sets the composition SwMinAxisPoints. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		IIntegerValueVariationPoint SwMinAxisPoints { get; set; }
		#endregion properties SwMinAxisPoints

		#region properties DataConstrRef

		/// <summary>
		/// Gets a proxy that allows to read and modify DataConstrRef. For details see the comment on the related 'Set'-method.
		/// </summary>
		IDataConstrObjectRef DataConstrRef { get; }

		#endregion properties DataConstrRef
		#region properties SwAxisGeneric

		/// <summary>
		/// Gets/sets the composition SwAxisGeneric. This is a proxy that allows to delete or create elements of that composition.
		/// </summary>
		ISwAxisGeneric SwAxisGeneric { get; set; }
		#endregion properties SwAxisGeneric

		#region methods for composition SwMaxAxisPoints

		/// <summary>
		/// Creates a new element of type IntegerValueVariationPoint in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		IIntegerValueVariationPoint CreateSwMaxAxisPoints();
		#endregion methods for composition SwMaxAxisPoints
		#region methods for composition SwMinAxisPoints

		/// <summary>
		/// Creates a new element of type IntegerValueVariationPoint in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		IIntegerValueVariationPoint CreateSwMinAxisPoints();
		#endregion methods for composition SwMinAxisPoints
		#region methods for composition SwAxisGeneric

		/// <summary>
		/// Creates a new element of type SwAxisGeneric in composition (it'll be referred to by the returned object). Returns the root object of the new element or the object it's contained in, if (currently) more than one element would exist. In the latter case, the returned object is a helper object that has the methods and properties of the IAutosarObjectCollection interface, namely 'AddNew', 'GetSubcollection' and 'Item'.
		/// </summary>
		ISwAxisGeneric CreateSwAxisGeneric();
		#endregion methods for composition SwAxisGeneric
	}
}
