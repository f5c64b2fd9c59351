using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Meta data/attributes of the group of axes, for example the data type of the shared axis points.
    /// </summary>
    public interface ISwAxisGrouped : IAutosarObject, ISwCalprmAxisTypeProps, ISwCalprmRefProxy, ISwCalprmAxis_ChoiceItem
	{

	    #region properties SharedAxisTypeRef

	    /// <summary>
		/// Gets a proxy that allows to read and modify SharedAxisTypeRef. For details see the comment on the related 'Set'-method.
		/// </summary>
		IApplicationPrimitiveDataTypeObjectRef SharedAxisTypeRef { get; }

		#endregion properties SharedAxisTypeRef

		#region properties SwAxisIndex

        /// <summary>
        /// Gets/sets the value of attribute SwAxisIndex (format: string). For details see the comment on the related 'Set'-method.
        /// </summary>
        string SwAxisIndex { get; set; }

		#endregion properties SwAxisIndex

	}
}
