/*
 * Reference to a reference tailoring, the type behind IReferenceCondition.ReferenceRef, with a
 * subtype tag Dest and a settable Target.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IReferenceTailoringObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
    #region Attributes

        ReferenceTailoringSubtypesEnum Dest { get; set; }

    #endregion

    #region References

        IReferenceTailoring Target { get; set; }

    #endregion

    }
}
