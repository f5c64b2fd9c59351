using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.VariableAccessLib.COMEvents;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Interface providing access to variable values
    /// </summary>
    [ComVisible(true)]
	[Guid("DF1DB94B-88B5-4F6D-A072-2EF29D45ECD1")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[AutomationEventSource(typeof(IVaVariableValueEvents))]
	public interface IVaVariableValue
	{
	    /// <summary>
	    /// Gets or sets the current value of a variable
	    /// </summary>
	    /// <value>The current value.</value>
		object CurrentValue { get; set; }

        /// <summary>
        /// Gets or sets the value representing the work page value
        /// </summary>
        /// <value>The working page value.</value>
		object WorkPageValue { get; set; }

        /// <summary>
        /// Gets the ref page value.
        /// </summary>
        /// <value>The ref page value.</value>
		object RefPageValue { get; }

	    /// <summary>
	    /// Gets or sets the delayed value. 
	    /// </summary>
	    /// <value>The delayed value.</value>
        object DelayedValue { get; set; }
	}
}
