using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    
    /// <summary>
    /// A characteristic may have a SwCalprmAxisSet that specifies the axes of the characteristic. The SwCalprmAxis defines one axis.
    /// </summary>
    public interface ISwCalprmAxis : IAutosarObject
	{
        #region attributes SwAxisIndex

        /// <summary>
        /// Gets/sets the value of attribute SwAxisIndex (format: string). For details see the comment on the related 'Set'-method.
        /// </summary>
        string SwAxisIndex { get; set; }


        #endregion attributes SwAxisIndex

        #region attributes Category

        /// <summary>
        /// Gets/sets the value of attribute Category (format: CalprmAxisCategoryEnum). For details see the comment on the related 'Set'-method.
        /// </summary>
        CalprmAxisCategoryEnum Category { get; set; }


        /// <summary>
        /// Gets/sets if attribute Category is set. For details see the comment on the related 'Set'-method.
        /// </summary>
        bool HasCategory { get; set; }
        #endregion attributes Category

        #region attributes SwCalibrationAccess

        /// <summary>
        /// Gets/sets the value of attribute SwCalibrationAccess (format: SwCalibrationAccessEnum). For details see the comment on the related 'Set'-method.
        /// </summary>
        SwCalibrationAccessEnum SwCalibrationAccess { get; set; }


        /// <summary>
        /// Gets/sets if attribute SwCalibrationAccess is set. For details see the comment on the related 'Set'-method.
        /// </summary>
        bool HasSwCalibrationAccess { get; set; }
        #endregion attributes SwCalibrationAccess

        #region attributes DisplayFormat

        /// <summary>
        /// Gets/sets the value of attribute DisplayFormat (format: string). For details see the comment on the related 'Set'-method.
        /// </summary>
        string DisplayFormat { get; set; }
        #endregion attributes DisplayFormat


        #region properties BaseTypeRef

        /// <summary>
        /// This is a reference to the base type of the parameter value axis.
        /// Gets a proxy that allows to read and modify BaseTypeRef. For details see the comment on the related 'Set'-method.
        /// </summary>
        ISwBaseTypeObjectRef BaseTypeRef { get; }

		#endregion properties BaseTypeRef
		#region properties ChoiceItem

		/// <summary>
		/// Gets/sets an item of the coice ChoiceItem. This is a proxy that allows to delete or create the chosen item.
		/// </summary>
		ISwCalprmAxis_ChoiceItem ChoiceItem { get; set; }

		/// <summary>
		/// Tries to find a choice item of type ISwAxisGrouped (A subelement that represents a group of ApplicationAxis objects.). If no item of this type currently exists, null is returned.
		/// </summary>
		ISwAxisGrouped SwAxisGrouped { get; set; }

		/// <summary>
		/// Tries to find a choice item of type ISwAxisIndividual (Data object Definition Properties is ApplicationAxis: SwAxisIndividual). If no item of this type currently exists, null is returned.
		/// </summary>
		ISwAxisIndividual SwAxisIndividual { get; set; }

		#endregion properties ChoiceItem


		#region methods for choice ChoiceItem

		/// <summary>
		/// Creates and returns a new element of type ISwAxisGrouped and silently sets it as the value of this abstract parameter proxy.
		/// </summary>
		ISwAxisGrouped CreateChoiceItemAsSwAxisGrouped();

		/// <summary>
		/// Creates and returns a new element of type ISwAxisIndividual and silently sets it as the value of this abstract parameter proxy.
		/// </summary>
		ISwAxisIndividual CreateChoiceItemAsSwAxisIndividual();
		#endregion methods for choice ChoiceItem
	}
}
