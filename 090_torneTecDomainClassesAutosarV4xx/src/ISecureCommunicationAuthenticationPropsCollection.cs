/*
 * Declares a collection of authentication property elements that can be created, read or replaced
 * by short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISecureCommunicationAuthenticationPropsCollection : IAutosarObjectCollection<ISecureCommunicationAuthenticationProps>
    {
        /// <summary>
        /// The short name is optional and defaults to null.
        /// </summary>
        ISecureCommunicationAuthenticationProps AddNew(string shortName = null);

        new ISecureCommunicationAuthenticationProps this[string shortName] { get; set; }
    }
}
