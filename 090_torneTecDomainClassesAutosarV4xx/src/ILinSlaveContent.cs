using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-SLAVE-CONTENT meta-class.
	/// </summary>
	public partial interface ILinSlaveContent : ICommunicationControllerContent, ILinCommunicationControllerContent
	{
		/// <summary>
		/// Gets or sets the AUTOSAR ASSIGN-NAD element contents as string.
		/// </summary>
		string AssignNad { get; set; }
		/// <summary>
		/// Gets or sets the AUTOSAR CONFIGURED-NAD element contents as string.
		/// </summary>
		string ConfiguredNad { get; set; }
		/// <summary>
		/// Gets or sets the AUTOSAR FUNCTION-ID element contents as string.
		/// </summary>
		string FunctionId { get; set; }
		/// <summary>
		/// Gets or sets the AUTOSAR INITIAL-NAD element contents as string.
		/// </summary>
		string InitialNad { get; set; }
		/// <summary>
		/// Gets the AUTOSAR LIN-ERROR-RESPONSE element.
		/// </summary>
		ILinErrorResponse LinErrorResponse { get; set; }
        /// <summary>
        /// Gets or sets the AUTOSAR NAS-TIMEOUT element contents as double.
        /// </summary>
        double NasTimeout { get; set; }

        /// <summary>
        /// Returns true, if the AUTOSAR <see cref="NasTimeout"/> element contents exists.
        /// </summary>
        bool HasNasTimeout { get; set; }
        /// <summary>
        /// Gets or sets the AUTOSAR SAVE-CONFIGURATION element contents as string.
        /// </summary>
        string SaveConfiguration { get; set; }

		/// <summary>
		/// Gets or sets the AUTOSAR SUPPLIER-ID element contents as string.
		/// </summary>
		string SupplierId { get; set; }
		/// <summary>
		/// Gets or sets the AUTOSAR VARIANT-ID element contents as string.
		/// </summary>
		string VariantId { get; set; }
		
		/// <summary>
		/// Creates the AUTOSAR LIN-ERROR-RESPONSE element.
		/// </summary>
		ILinErrorResponse CreateLinErrorResponse();
	}
}
