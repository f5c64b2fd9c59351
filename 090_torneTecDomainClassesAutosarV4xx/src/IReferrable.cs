/*
 * Referrable element that adds a short name blueprint value, a name pattern and a get-only
 * collection of short name fragments to the base referrable object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IReferrable : torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject
    {
    #region Attributes

        string ShortNameBlueprintValue { get; set; }

        string ShortNameNamePattern { get; set; }

    #endregion

    #region Elements

        IShortNameFragmentCollection ShortNameFragments { get; }

    #endregion

    }
}
