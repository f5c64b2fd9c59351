/*
 * Tailoring of a reference attribute. It holds type tailorings in a get-only collection and an
 * unresolved reference restriction that is either assigned or made with
 * CreateUnresolvedReferenceRestriction.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IReferenceTailoring : IIdentifiable, ISpecElementReference, ISpecElementScope, IAttributeTailoring, IDataFormatElementReference, IDataFormatElementScope, IClassContentConditional_AttributeTailoring
    {
    #region Elements

        IReferenceTailoring_TypeTailoringsCollection TypeTailorings { get; }

        IUnresolvedReferenceRestrictionWithSeverity UnresolvedReferenceRestriction { get; set; }
        IUnresolvedReferenceRestrictionWithSeverity CreateUnresolvedReferenceRestriction();

    #endregion

    }
}
