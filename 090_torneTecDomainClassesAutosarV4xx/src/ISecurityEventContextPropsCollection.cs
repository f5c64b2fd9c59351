/*
 * Collection of security event context properties objects that can be read or assigned by short
 * name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventContextPropsCollection : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextProps>
    {
        new torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextProps this[string shortName] { get; set; }
        /// <summary>
        /// Calling AddNew without an argument passes null, the default value for string, as the
        /// short name.
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextProps AddNew(string shortName = default(string));
    }
}
