using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// Visible to COM neither directly nor through a generator attribute, so it serves as a managed
    /// contract only.
    /// </summary>
    [ComVisible(false)]
    [System.ComponentModel.Description("IPmRackNameOwningHardwareElement Interface")]
    public interface IPmRackNameOwningHardwareElement
    {
        /// <summary>
        /// Gets the name of the rack the hardware element belongs to.
        /// </summary>
        string RackName
        {
            // This is read-only here; changes go through SetRackName so the property cannot be
            // assigned from a dispatch client.
            [System.ComponentModel.Description("Gets the name of the rack the hardware element belongs to.")]
            get;
        }

        /// <summary>
        /// It sets the value later returned by RackName.
        /// </summary>
        void SetRackName(string Name);
    }
}
