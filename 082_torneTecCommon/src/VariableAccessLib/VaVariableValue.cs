using torneTec.Common.DataTypes;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Provides variable values.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IVaVariableValue))]
    [ComSourceInterfaces(typeof(VariableAccessLib.COMEvents.IVaVariableValueEvents))]
    public abstract class VaVariableValue : IVaVariableValue, IVaVariableValueEvents
    {
        //------------------------------------------------------------------
        // properties
        //------------------------------------------------------------------

        /// <summary>
        /// Gets and sets the value of the current page.
        /// </summary>
        public abstract object CurrentValue { get; set; }

        /// <summary>
        /// Gets and sets the value of the current work page.
        /// </summary>
        public abstract object WorkPageValue { get; set; }

        /// <summary>
        /// Gets the value of the reference page.
        /// </summary>
        /// <remarks>return empty values if no reference page is available</remarks>
        public abstract object RefPageValue { get; }

        /// <summary>
        /// Returns the delayed value (delayed page). Setting delayed values automatically
        /// activates delayed adjustment, so it is not necessary to call 
        /// IVariableAccessor::ToggleDelayedAdjustment beforehand.
        /// </summary>
        public abstract object DelayedValue { get; set; }
    }
}
