using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITargetIPduRef element.
    /// </summary>
    public interface ITargetIPduRef : IAutosarObject
    {

        /// <summary>
        /// Gets or sets the DefaultValue value of the ITargetIPduRef element.
        /// </summary>
        IPduMappingDefaultValue DefaultValue { get; set; }

        /// <summary>
        /// Gets the TargetIPduRefProperty value of the ITargetIPduRef element.
        /// </summary>
        IPduTriggeringObjectRef TargetIPduRefProperty { get; }

		#region Create methods
		/// <summary>
		/// Creates a new DefaultValue element and appends it to the XML tree.
		/// </summary>
		/// <returns>The new DefaultValue element.</returns>
		IPduMappingDefaultValue CreateDefaultValue();
		#endregion

	}
}
