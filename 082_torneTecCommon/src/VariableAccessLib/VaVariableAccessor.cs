using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    //------------------------------------------------------------------
    // classes
    //------------------------------------------------------------------

    /// <summary>
    /// A collection of access methods to read/write values of a variable.
    /// </summary>
    /// <remarks>
    /// This variable can be of any supported kind (e.g. a feeder axis, a feeder buffer or a ControlDesk variable).
    /// </remarks>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IVaVariableAccessor))]
    [ComSourceInterfaces(typeof(VariableAccessLib.COMEvents.IVaVariableAccessorEvents))]
    public abstract class VaVariableAccessor : IVaVariableAccessor, IVaVariableAccessorEvents
    {
        //------------------------------------------------------------------
        // events
        //------------------------------------------------------------------

        public abstract event IVaVariableAccessorEvents_OnDelete_EventHandler OnDelete;
        /// <summary>
        /// Raised before a value change is applied, as opposed to OnValueChanged, which reports a
        /// change that has already happened.
        /// </summary>
        public abstract event IVaVariableAccessorEvents_OnValueChange_EventHandler OnValueChange;

        /// <summary>
        /// Raised when the active page changes; values read from VariableSourceValue or
        /// VariableConvertedValue before this event may refer to the old page.
        /// </summary>
        public abstract event IVaVariableAccessorEvents_OnPageChanged_EventHandler OnPageChanged;
        /// <summary>
        /// Raised when the variable description changes, so displays showing
        /// VariableInfo.VariableDescription must read it again.
        /// </summary>
        public abstract event IVaVariableAccessorEvents_OnVariableDescriptionChanged_EventHandler OnVariableDescriptionChanged;
        /// <summary>
        /// Raised when delayed adjustment is switched; setting DelayedValue also activates delayed
        /// adjustment.
        /// </summary>
        public abstract event IVaVariableAccessorEvents_OnToggleDelayedAdjustment_EventHandler OnToggleDelayedAdjustment;

        /// <summary>
        /// Raised after the value has changed; pair it with OnValueChange when both the request and
        /// the result must be observed.
        /// </summary>
        public abstract event IVaVariableAccessorEvents_OnValueChanged_EventHandler OnValueChanged;
        /// <summary>
        /// Raised when the accessor state changes, for example when Enabled may now return a
        /// different result.
        /// </summary>
        public abstract event IVaVariableAccessorEvents_OnStateChanged_EventHandler OnStateChanged;

        //------------------------------------------------------------------
        // normal properties
        //------------------------------------------------------------------

        /// <summary>
        /// Indicates whether monitoring/modification of variable is possible.
        /// </summary>
        public abstract bool Enabled { get; }

        /// <summary>
        /// Gets the variable info object that was used to create this accessor object.
        /// </summary>
        /// <remarks>
        /// The returned variable info object is unique for every accessor, i.e. calling <see cref="VaVariableAccessManager.GetVariableAccessor"/> twice
        /// with the same variable info object results in two accessors with different variable info objects (which information is equal).
        /// If the caller does not hold a reference to the passed variable info object, any member of it might be empty. If this is a problem
        /// for the caller, the reference of the variable info object must be hold somewhere by the caller.
        /// This is due to the fact that accessors have got a lifetime independently from their creators.
        /// And the related variable info must be destroyed once the accessor is destroyed.
        /// </remarks>
        public abstract IVaVariableInfo VariableInfo { get; }

        /// <summary>
        /// Provides access to values on the source page. The <see cref="IVaVariableValue.RefPageValue"/> property of this
        /// <see cref="VariableConvertedValue"/> contains a valid value whenever the converted page is an edit page.
        /// </summary>
        /// <value>The variable source value.</value>
        /// <remarks>
        /// <para>
        /// i.e. <see cref="IVaVariableValue.CurrentValue">CurrentValue</see> and <see cref="IVaVariableValue.CurrentValue">WorkPageValue</see> contains valid values typically.
        /// Only if the access type is ViewReferenceValues, then <see cref="IVaVariableValue.CurrentValue">CurrentValue</see> and <see cref="IVaVariableValue.CurrentValue">WorkPageValue</see>
        /// contain invalid values, while <see cref="IVaVariableValue.RefPageValue">RefPageValue</see> gets valid. In this case <see cref="GetRefPageStatus"/> returns
        /// <see cref="VaRefPageStatusConstants.VaRefPageIsRefPage"/>. Thus:<br />
        /// - If the convertion page was the reference page and the access type was not ViewReferenceValues, then only the properties
        ///   <see cref="IVaVariableValue.CurrentValue">CurrentValue</see> and <see cref="IVaVariableValue.CurrentValue">WorkPageValue</see>
        ///   contains valid values.<br />
        /// - If the convertion page was a work page, then only the properties
        ///   <see cref="IVaVariableValue.CurrentValue">CurrentValue</see> and <see cref="IVaVariableValue.CurrentValue">WorkPageValue</see>
        ///   contains valid values.<br />
        /// - If the convertion page is a snapshot and VaRefPageIsNotAvailable is returned then all properties (i.e.
        ///   <see cref="IVaVariableValue.CurrentValue">CurrentValue</see>, <see cref="IVaVariableValue.CurrentValue">WorkPageValue</see> and
        ///   <see cref="IVaVariableValue.RefPageValue">RefPageValue</see>) are invalid.
        /// </para>
        /// </remarks>
        public abstract IVaVariableValue VariableSourceValue { get; }

        /// <summary>
        /// Provides access to values on the convert page.
        /// </summary>
        /// <value>The variable converted value.</value>
        public abstract IVaVariableValue VariableConvertedValue { get; }

        /// <summary>
        /// Gets the access type of this accessor.
        /// </summary>
        public abstract VaVariableAccessType AccessType { get; }

        /// <summary>
        /// A collection containing the recently written value of this accessor.
        /// </summary>
        public abstract IVaRecentVariableValues RecentValues { get; }

        //------------------------------------------------------------------
        // other methods
        //------------------------------------------------------------------

        /// <summary>
        /// Call this method to delete a variable from an access manager.
        /// </summary>
        public abstract void Delete();

        /// <summary>
        /// Returns the reference page status.
        /// </summary>
        /// <returns>
        ///   <c>VaRefPageIsRefPage</c> if the reference of the source value (RefPageValue) is valid (and the converted value is on the edit page),
        ///   <c>VaRefPageIsNotAvailable</c> otherwise.
        ///   If <c>VaRefPageIsNotAvailable</c> is returned, then the <c>RefPageValue</c> returns an invalid value and
        ///   the <c>CurrentValue</c> and <c>WorkPageValue</c> returns invalid values (either current or work page is a
        ///   snapshot page respectively).
        /// </returns>
        public abstract VaRefPageStatusConstants GetRefPageStatus();
    }
}
