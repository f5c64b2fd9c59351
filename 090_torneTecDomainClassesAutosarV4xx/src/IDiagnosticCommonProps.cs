/*
 * Declares diagnostic common properties as conditional variants reached through one get-only
 * collection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region #region IDiagnosticCommonProps Interface

    /// <summary>
    /// AUTOSAR interface DiagnosticCommonProps.
    /// </summary>
    public partial interface IDiagnosticCommonProps : Foundation.IAutosarObject
    {
        #region Properties
        /// <summary>
        /// Has no setter, so variants are added through the collection itself.
        /// </summary>
        IDiagnosticCommonPropsConditionalCollection DiagnosticCommonPropsVariants { get; }
        #endregion // Properties
    }
    #endregion // #region IDiagnosticCommonProps Interface

}
