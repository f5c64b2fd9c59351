/*
 * Declares one call, hidden from COM, that loads a real-time application with caller-chosen
 * handling of conflicts, start-up and reduced compatibility.
 */
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation.Internal
{
    [ComVisible(false)]
    [System.ComponentModel.Description("IPmAdvancedControllableRealTimeApplicationSupportingPlatform Interface")]
    public interface IPmAdvancedControllableRealTimeApplicationSupportingPlatform
    {
        /// <summary>
        /// The two flags and the enum travel together in one call, so a single load decides
        /// unloading, starting and compatibility behaviour.
        /// </summary>
        void LoadRealtimeApplicationControlled(string ApplicationFullPath, bool UnloadConflictingApplication, bool StartAfterLoading, ReducedCompatibilityBehavior ReducedCompatibilityBehavior);
    }
}
