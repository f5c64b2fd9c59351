#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml.Serialization;


    /// <summary>
    /// The collection class that holds objects of type IServiceInterfaceElementSecureComConfig.
    /// </summary>
    public interface IServiceInterfaceElementSecureComConfigCollection :
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IServiceInterfaceElementSecureComConfig>
    {
        /// <summary>
        /// Entries are looked up or replaced by short name. AddNew accepts an optional name that
        /// defaults to null.
        /// </summary>
        new IServiceInterfaceElementSecureComConfig this[string shortName]
        {
            get;
            set;
        }
        #region Methods

        /// <summary>
        /// Creates a new object.
        /// </summary>
        /// <param name="shortName">The ShortName for the new element. </param>
        /// <returns>
        /// The new object ready for use.
        /// </returns>
        IServiceInterfaceElementSecureComConfig AddNew(string shortName = null);
        #endregion
    }
}
