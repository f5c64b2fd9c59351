using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// IPmEditableBoardNameOwningHardwareElement Interface
    /// </summary>
    [ComVisible(false)]
    [Description("IPmEditableBoardNameOwningHardwareElement Interface")]
    public interface IPmEditableBoardNameOwningHardwareElement
    {
        /// <summary>
        /// BoardName
        /// </summary>
        string BoardName { [Description("Gets the board name.")] get; }

        /// <summary>
        /// SetBoardName
        /// </summary>
        /// <param name="Name">Name</param>
        void SetBoardName(string Name);
    }
}
