using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIN-SLAVE-CONFIG meta-class.
	/// </summary>
	public partial interface ILinSlaveConfig : IAutosarObject
	{
		/// <summary>
		/// Gets or sets the AUTOSAR CONFIGURED-NAD element contents as string.
		/// </summary>
		string ConfiguredNad { get; set; }
		/// <summary>
		/// Gets or sets the AUTOSAR FUNCTION-ID element contents as string.
		/// </summary>
		string FunctionId { get; set; }
		/// <summary>
		/// Gets the AUTOSAR LIN-SLAVE-CONFIG-IDENT element.
		/// </summary>
		ILinSlaveConfigIdent Ident { get; set; }
		/// <summary>
		/// Gets or sets the AUTOSAR INITIAL-NAD element contents as string.
		/// </summary>
		string InitialNad { get; set; }
        /// <summary>
        /// Gets the collection of AUTOSAR LIN-CONFIGURABLE-FRAMES elements.
        /// </summary>
        ILinConfigurableFrameCollection LinConfigurableFrames { get; }
		/// <summary>
		/// Gets the AUTOSAR LIN-ERROR-RESPONSE element.
		/// </summary>
		ILinErrorResponse LinErrorResponse { get; set; }
		/// <summary>
		/// Gets the collection of AUTOSAR LIN-ORDERED-CONFIGURABLE-FRAMES elements.
		/// </summary>
		ILinOrderedConfigurableFrameCollection LinOrderedConfigurableFrames { get; }
		/// <summary>
		/// Gets the AUTOSAR LIN-SLAVE-ECU-REF element.
		/// </summary>
		ILinSlaveObjectRef LinSlaveEcuRef { get; }
		/// <summary>
		/// Gets or sets the AUTOSAR PROTOCOL-VERSION element contents as string.
		/// </summary>
		string ProtocolVersion { get; set; }
		/// <summary>
		/// Gets or sets the AUTOSAR SUPPLIER-ID element contents as string.
		/// </summary>
		string SupplierId { get; set; }
		/// <summary>
		/// Gets or sets the AUTOSAR VARIANT-ID element contents as string.
		/// </summary>
		string VariantId { get; set; }

		/// <summary>
		/// Creates the AUTOSAR LIN-SLAVE-CONFIG-IDENT element.
		/// </summary>
		ILinSlaveConfigIdent CreateIdent();
		
		/// <summary>
		/// Creates the AUTOSAR LIN-ERROR-RESPONSE element.
		/// </summary>
		ILinErrorResponse CreateLinErrorResponse();
	}
	/// <summary>
	/// Represents a collection of <see cref="ILinSlaveConfig"/> objects.
	/// </summary>
	public partial interface ILinSlaveConfigCollection : IAutosarObjectCollection<ILinSlaveConfig>
	{


        #region Indexer

        /// <summary>
        /// Gets an item from the collection.
        /// </summary>
        /// <param name="shortName">The short name of the item to get.</param>
        /// <returns>An object of type <see cref="IAutosarReferrableObject"/>.</returns>
        IAutosarReferrableObject this[string shortName] { get; }

        #endregion

		/// <summary>
		/// Adds a new element of type <see cref="ILinSlaveConfig"/> to the collection.
		/// </summary>
		ILinSlaveConfig AddNew();
	}
}
