/*
 * Declares a conditional wrapper around one diagnostic common element reference that can carry a
 * variation point.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region #region IDiagnosticCommonElementRefConditional Interface

    /// <summary>
    /// AUTOSAR interface DiagnosticCommonElementRefConditional.
    /// </summary>
    public partial interface IDiagnosticCommonElementRefConditional : Foundation.IAutosarObject, IHasVariationPoint
    {
        #region Properties
        /// <summary>
        /// Get-only, so callers receive the reference object and set its Dest and Target on it.
        /// </summary>
        IDiagnosticCommonElementObjectRef DiagnosticCommonElementRef { get; }
        #endregion // Properties
    }
    #endregion // #region IDiagnosticCommonElementRefConditional Interface

}
