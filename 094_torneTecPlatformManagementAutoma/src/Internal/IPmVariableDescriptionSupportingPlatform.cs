using System.ComponentModel;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// This interface offers access to the variable descriptions of a platform item.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [Description("IPmVariableDescriptionSupportingPlatform Interface")]
    public interface IPmVariableDescriptionSupportingPlatform
    {
        /// <summary>
        /// Returns a collection of all variable descriptions which can be used by the platform.
        /// </summary>
        object VariableDescriptions { [Description("Returns the list of variable descriptions available for the platform.")] get; }

        /// <summary>        
        /// Returns the platform's active variable description. 
        /// </summary>
        object ActiveVariableDescription { [Description("Returns the platform's active variable description.")] get; }
    }
}
