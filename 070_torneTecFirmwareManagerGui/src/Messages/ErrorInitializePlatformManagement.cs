using torneTec.Common.MessageHandler;

namespace torneTec.FirmwareManager.Gui.Messages
{
    /// <summary>
    /// Error that is provided within the dialog to indicate that the platform management could not be initialized.
    /// </summary>
    public class ErrorInitializePlatformManagement : BaseMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorInitializePlatformManagement"/> class.
        /// </summary>
        public ErrorInitializePlatformManagement()
            : base(Severity.Error)
        {
            // All messages here share ModuleName and the main and sub module numbers, and
            // MessageCode alone tells them apart. Codes 1 to 6 are taken, so a new message needs
            // an unused code. Only this one is an Error with the StatusBar format.
            ModuleName = "Firmware Manager";
            MainModuleNumber = 6;
            SubModuleNumber = 1840;
            MessageCode = 1;
            DialogFormat = DialogFormat.StatusBar;
        }
    }

    /// <summary>
    /// Information that is provided within the dialog to indicate that switched to repair mode.
    /// </summary>
    public class InfoSwitchToRepairMode : BaseMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InfoSwitchToRepairMode"/> class.
        /// </summary>
        public InfoSwitchToRepairMode()
            : base(Severity.Information)
        {
            ModuleName = "Firmware Manager";
            MainModuleNumber = 6;
            SubModuleNumber = 1840;
            // Code 2 is an Information message with the PluginOnly format, like every message
            // after it.
            MessageCode = 2;
            DialogFormat = DialogFormat.PluginOnly;
        }
    }

    /// <summary>
    /// Information that is provided within the dialog to indicate that switched to update mode.
    /// </summary>
    public class InfoSwitchToUpdateMode : BaseMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InfoSwitchToUpdateMode"/> class.
        /// </summary>
        public InfoSwitchToUpdateMode()
            : base(Severity.Information)
        {
            ModuleName = "Firmware Manager";
            MainModuleNumber = 6;
            SubModuleNumber = 1840;
            // Code 3 is the counterpart of the repair-mode message.
            MessageCode = 3;
            DialogFormat = DialogFormat.PluginOnly;
        }
    }

    /// <summary>
    /// Information that is provided within the dialog to indicate that firmware manager is starting.
    /// </summary>
    public class InfoFwMgrStarting : BaseMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InfoFwMgrStarting"/> class.
        /// </summary>
        public InfoFwMgrStarting()
            : base(Severity.Information)
        {
            ModuleName = "Firmware Manager";
            MainModuleNumber = 6;
            SubModuleNumber = 1840;
            // Codes 4, 5 and 6 cover starting, started and closing, in that order.
            MessageCode = 4;
            DialogFormat = DialogFormat.PluginOnly;
        }
    }

    /// <summary>
    /// Information that is provided within the dialog to indicate that firmware manager has started.
    /// </summary>
    public class InfoFwMgrStarted : BaseMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InfoFwMgrStarted"/> class.
        /// </summary>
        public InfoFwMgrStarted()
            : base(Severity.Information)
        {
            ModuleName = "Firmware Manager";
            MainModuleNumber = 6;
            SubModuleNumber = 1840;
            MessageCode = 5;
            DialogFormat = DialogFormat.PluginOnly;
        }
    }

    /// <summary>
    /// Information that is provided within the dialog to indicate that firmware manager is closing.
    /// </summary>
    public class InfoFwMgrClosing : BaseMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InfoFwMgrClosing"/> class.
        /// </summary>
        public InfoFwMgrClosing()
            : base(Severity.Information)
        {
            ModuleName = "Firmware Manager";
            MainModuleNumber = 6;
            SubModuleNumber = 1840;
            MessageCode = 6;
            DialogFormat = DialogFormat.PluginOnly;
        }
    }
}
