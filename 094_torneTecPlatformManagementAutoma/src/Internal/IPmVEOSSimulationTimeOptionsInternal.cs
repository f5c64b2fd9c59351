using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Represents the times for executing or stopping of an offline simulation application.
    /// </summary>
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmVEOSSimulationTimeOptions", System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [Description("IPmVEOSSimulationTimeOptions interface.")]
    public interface IPmVEOSSimulationTimeOptionsInternal
    {
        #region Methods and Properties
        /// <summary>
        /// Sets or gets the step time of the offline simulation application.
        /// </summary>
        string SingleStepTime { [Description("Sets or gets the step time of the offline simulation application.")] get; set; }

        /// <summary>
        /// Sets or gets the break-at time of the offline simulation application.
        /// </summary>
        string BreakAtTime { [Description("Sets or gets the break-at time of the offline simulation application.")] get; set; }

        /// <summary>
        /// Sets or gets the AccelerationFactor of the offline simulation application.
        /// </summary>
        string AccelerationFactor { [Description("Sets or gets the AccelerationFactor of the offline simulation application.")] get; set; }

        /// <summary>
        /// Sets or gets the stop time of the offline simulation application.
        /// </summary>
        string StopTime { [Description("Sets or gets the stop time of the offline simulation application.")] get; set; }
        #endregion

    }
}
