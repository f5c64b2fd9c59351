using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    
    /// <summary>
    /// The class ISwCalprmAxisSet
    /// </summary>
    public interface ISwCalprmAxisSet : IAutosarObject
	{
        #region properties SwCalprmAxis

        /// <summary>
        /// Gets the list of SwCalprmAxis associated with this IAutosarObject.
        /// </summary>
        ISwCalprmAxisCollection SwCalprmAxis { get; }
        #endregion properties SwCalprmAxis
	}
}
