/*
 * Declares a set of mode declaration group references that share an optional Prefix identifier,
 * plus a collection of such sets that creates new members through AddNew.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IIncludedModeDeclarationGroupSet : IAutosarObject
    {
        /// <summary>
        /// Get-only, so callers edit the reference collection in place rather than replacing it.
        /// </summary>
        IModeDeclarationGroupObjectRefCollection ModeDeclarationGroupRefs {get;}

        IIdentifier Prefix {get;set;}

        IIdentifier CreatePrefix();
    }

    public interface IIncludedModeDeclarationGroupSetCollection : IAutosarObjectCollection<IIncludedModeDeclarationGroupSet>
    {
        IIncludedModeDeclarationGroupSet AddNew();
    }
}
