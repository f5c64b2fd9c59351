using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// This mix-in is shared by platform, processing unit and processor board register infos.
    /// </summary>
    [ComVisible(false)]
    [System.ComponentModel.Description("IPmRegisterInfoName Interface")]
    public interface IPmRegisterInfoName
    {
        /// <summary>
        /// Gets or sets the custom platform, processing unit or processor board name.
        /// </summary>
        string Name
        {
            // It holds a custom name, so it can differ from the platform's UniqueName.
            [System.ComponentModel.Description("Gets the custom platform, processing unit or processor board name.")]
            get;
            [System.ComponentModel.Description("Sets the custom platform, processing unit or processor board name.")]
            set;
        }
    }
}
