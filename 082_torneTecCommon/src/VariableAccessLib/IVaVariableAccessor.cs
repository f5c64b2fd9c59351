using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.VariableAccessLib.COMEvents;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Interface for manipulating and adjusting variables supporting delayed adjustment feature.
    /// Provided by <see cref="IVaVariableAccessManager">Variable Acces Manager</see>
    /// </summary>
    [ComVisible(true)]
	[Guid("5F0BE630-B09A-4519-A4D6-72980FEB4AE3")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[AutomationEventSource(typeof(COMEvents.IVaVariableAccessorEvents))]
    public interface IVaVariableAccessor
	{
        /// <summary>
        /// Represents the active state.
        /// </summary>
        /// <returns>
        /// true, if the accessor is ready for use. During an accessor activation process (e.g. a connection to the ControlDesk Variable server is established)
        /// the property returns false. You may receive variable values but not able to change variable values. Asynchronous value writes are postponed until
        /// this property changes to true.
        /// </returns>
        bool Enabled { get; }

		/// <summary>
		/// Returns the <see cref="IVaVariableInfo">variable info</see>
		/// </summary>
		IVaVariableInfo VariableInfo { get; }

		/// <summary>
		/// Variable binding object for source values. This is typical the ControlDesk Variable server (if speak about ControlDesk variables)
		/// </summary>
		IVaVariableValue VariableSourceValue { get; }

		/// <summary>
		/// Variable binding object for converted values.
		/// </summary>
		IVaVariableValue VariableConvertedValue { get; }

        /// <summary>
        /// Access type of this accessor. It is read-only, so the type cannot be changed on an
        /// existing accessor; a different type is requested through
        /// IVaVariableAccessManager.GetVariableAccessor, which takes the access type as a
        /// parameter. That method is documented not to create an additional accessor for a
        /// checked-out variable, so a caller should read this value rather than assume the type it
        /// passed in.
        /// </summary>
        VaVariableAccessType AccessType { get; }

        /// <summary>
        /// Return information about recent variable values
        /// </summary>
        IVaRecentVariableValues RecentValues { get; }

        /// <summary>
        /// Delete <see cref="IVaVariableAccessor"/>. 
        /// </summary>
        /// <remarks>This must be called before losing references to that object to release ressources</remarks>
        void Delete();

        /// <summary>
        /// Retrieve the status concerning variable usage from reference page
        /// </summary>
        /// <remarks>
        /// This method works for ControlDesk and VARS variables. For variables from sources like XIL_API, MATLAB, or TCL
        /// this method ALWAYS returns VaRefPageUndefined.
        /// </remarks>
        VaRefPageStatusConstants GetRefPageStatus();
	}

    /// <summary>
    /// Descibes an event handler that is fired when a variable accessor changes.
    /// </summary>
    [ComVisible(false)]
    public interface IVaVariableAccessorConflictEvents
    {
        /// <summary>
        /// Event to inform clients that an accessor contains unsolved device names after a session is opened.
        /// </summary>
        event VariableAccessorConflictEventHandler UnresolvedDeviceName;

        /// <summary>
        /// Event to inform clients that a conflicted device name becomes resolved.
        /// </summary>
        event VariableAccessorConflictEventHandler ConflictRemoved;
    }


    /// <summary>
    /// Descibes an event handler that is fired when a variable accessor changes.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaVariableAccessorConflictComEvents
    {
        /// <summary>
        /// Event to inform clients that an accessor contains unsolved device names after a session is opened.
        /// </summary>
        void UnresolvedDeviceName(IVaVariableAccessor conflictAccessor);

        /// <summary>
        /// Event to inform clients that a conflicted device name becomes resolved.
        /// </summary>
        void ConflictRemoved(IVaVariableAccessor conflictAccessor);
    }

    /// <summary>
    /// Event source interface to a variable accessor
    /// </summary>
    [ComEventInterface(typeof(COMEvents.IVaVariableAccessorEvents), typeof(IVaVariableAccessorEvents_EventProvider))]
    public interface IVaVariableAccessorEvents
    {
        /// <summary>
        /// Fired when the variable is deleted
        /// </summary>
        event IVaVariableAccessorEvents_OnDelete_EventHandler OnDelete;

        /// <summary>
        /// Fired when a value for the variable has changed from the source
        /// </summary>
        event IVaVariableAccessorEvents_OnValueChange_EventHandler OnValueChange;

        /// <summary>
        /// Fired when the page has changed
        /// </summary>
        event IVaVariableAccessorEvents_OnPageChanged_EventHandler OnPageChanged;

        /// <summary>
        /// Fired when the variable description changes
        /// </summary>
        event IVaVariableAccessorEvents_OnVariableDescriptionChanged_EventHandler OnVariableDescriptionChanged;

        /// <summary>
        /// Fired when delayed mode is set to active or inactive
        /// </summary>
        event IVaVariableAccessorEvents_OnToggleDelayedAdjustment_EventHandler OnToggleDelayedAdjustment;

        /// <summary>
        /// Fired when a value on a page has changed
        /// </summary>
        event IVaVariableAccessorEvents_OnValueChanged_EventHandler OnValueChanged;

        /// <summary>
        /// Fired when the variable state has changed
        /// </summary>
        event IVaVariableAccessorEvents_OnStateChanged_EventHandler OnStateChanged;
    }

    /// <summary>
    /// Extended event source interface to a variable accessor
    /// </summary>
    public interface IVaVariableAccessorEvents2 : IVaVariableAccessorEvents
    {
        /// <summary>
        /// Fired when the variable accessor has changed
        /// </summary>
        event VariableAccessorChanged_EventHandler VariableAccessorChanged;

        /// <summary>
        /// Fired when the raster has changed
        /// </summary>
        event RasterChanged_EventHandler RasterChanged;
    }

    /// <summary>
    /// Handler called when a value for a variable has changed from the source
    /// </summary>
    public delegate void IVaVariableAccessorEvents_OnValueChange_EventHandler();

	/// <summary>
	/// Handler called when variable is deleted
	/// </summary>
	public delegate void IVaVariableAccessorEvents_OnDelete_EventHandler();

	/// <summary>
	/// Handler called when <see cref="torneTec.Common.VariableAccessLib.VaPageIDConstants">page</see> has changed
	/// </summary>
	public delegate void IVaVariableAccessorEvents_OnPageChanged_EventHandler();

	/// <summary>
	/// Handler called when variable description changes
	/// </summary>
	public delegate void IVaVariableAccessorEvents_OnVariableDescriptionChanged_EventHandler();

	/// <summary>
	/// Handler called to set Delayed mode to active or inactive
	/// </summary>
	/// <param name="onOff">Toggles Delayed mode</param>
	public delegate void IVaVariableAccessorEvents_OnToggleDelayedAdjustment_EventHandler(bool onOff);

	/// <summary>
	/// Handler for value change method
	/// </summary>
	/// <param name="pageID">page ID</param>
	public delegate void IVaVariableAccessorEvents_OnValueChanged_EventHandler(VaPageIDConstants pageID);

	/// <summary>
	/// Delegate for variable state changed event
	/// </summary>
	public delegate void IVaVariableAccessorEvents_OnStateChanged_EventHandler();

    /// <summary>
    /// Undocumented, removed
    /// Interface for applications that need to be informed about variable info changes of an accessor
    /// </summary>
    public interface IVaVariableAccessorVariableInfoEvents
    {
        /// <summary>
        /// Undocumented
        /// Fires if the variable info of a variable accessor has been changed, this means in most cases that a variable has been moved to another device.
        /// </summary>
        event VariableInfoChanged_EventHandler VariableInfoChanged;
    }

    /// <summary>
    /// Provide one or more interface to modify accessors
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaVariableAccessorModification
    {
        /// <summary>
        /// Undocumented
        /// Switch the variable to another device
        /// </summary>
        /// <param name="newDeviceName">name of new device to be used</param>
        void SwitchDevice(string newDeviceName);
    }

    /// <summary>
    /// Undocumented
    /// Provide one or more interface to modify accessors
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaVariableAccessorsModification
    {
        /// <summary>
        /// Undocumented
        /// Switch a variable to another device. The function call will be forwarded to all accessors
        /// has the specified <paramref name="currentDeviceName"/> as <see cref="IVaModeDependentVariableInfo.ImplementationName"/>
        /// </summary>
        /// <param name="currentDeviceName">used device name, that is replaced with <paramref name="newDeviceName"/>. If empty all accessors are switched</param>
        /// <param name="newDeviceName">name of new device</param>
        void SwitchDevice(string currentDeviceName, string newDeviceName);
    }
}
