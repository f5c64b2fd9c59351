using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// # Central data class to describe all types of data.
    /// Class to describe formal properties of arguments (applicable to ApplicationPrimitiveDataTypes) and return values of ports and runnables.
    /// </summary>
    public interface ISwDataDefProps : IAutosarObject
	{
        #region properties SwDataDefPropsVariante
        #region properties SwDataDefPropsVariants

        /// <summary>
        /// Gets the list of SwDataDefPropsVariants associated with this IAutosarObject. For details on list properties see 'class AutosarObjectCollection<T>'.
        /// </summary>
        ISwDataDefPropsConditionalCollection SwDataDefPropsVariants { get; }

        #endregion properties SwDataDefPropsVariants
        #endregion properties SwDataDefPropsVariante
	}
}
