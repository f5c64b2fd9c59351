using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region class ICppTemplateArgumentCollection declaration

    /// <summary>
    /// Collection interface to bundle elements of type <see cref="ICppTemplateArgument"/>.
    /// </summary>
    public interface ICppTemplateArgumentCollection : IAutosarObjectCollection<ICppTemplateArgument>
    {
        #region member methods

        /// <summary>
        /// Create and add new element of type <see cref="ICppTemplateArgument"/> to this collection and sets the predefined property values.
        /// </summary>
        ICppTemplateArgument AddNew();
        #endregion
	}
	#endregion
}
