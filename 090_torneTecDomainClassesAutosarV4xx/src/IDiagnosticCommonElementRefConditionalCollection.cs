/*
 * Declares a collection of conditional common element references, with lookup by short name and
 * creation of entries.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region #region IDiagnosticCommonElementRefConditionalCollection Interface

    /// <summary>
    /// AUTOSAR interface DiagnosticCommonElementRefConditionalCollection.
    /// </summary>
    public partial interface IDiagnosticCommonElementRefConditionalCollection : Foundation.IAutosarObjectCollection<IDiagnosticCommonElementRefConditional>
    {
        /// <summary>
        /// Lookup by short name returns the general referrable type, not the conditional element
        /// type.
        /// </summary>
        Foundation.IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Returns an entry typed as IDiagnosticCommonElementRefConditional.
        /// </summary>
        IDiagnosticCommonElementRefConditional AddNew();
    }
    #endregion // #region IDiagnosticCommonElementRefConditionalCollection Interface

}
