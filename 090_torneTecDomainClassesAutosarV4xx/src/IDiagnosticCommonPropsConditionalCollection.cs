/*
 * Declares the variant collection for diagnostic common properties, with short-name lookup and
 * typed creation.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region #region IDiagnosticCommonPropsConditionalCollection Interface

    /// <summary>
    /// AUTOSAR interface DiagnosticCommonPropsConditionalCollection.
    /// </summary>
    public partial interface IDiagnosticCommonPropsConditionalCollection : Foundation.IAutosarObjectCollection<IDiagnosticCommonPropsConditional>
    {
        /// <summary>
        /// Lookup by short name yields the general referrable type, not
        /// IDiagnosticCommonPropsConditional.
        /// </summary>
        Foundation.IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Returns an entry typed as IDiagnosticCommonPropsConditional.
        /// </summary>
        IDiagnosticCommonPropsConditional AddNew();
    }
    #endregion // #region IDiagnosticCommonPropsConditionalCollection Interface

}
