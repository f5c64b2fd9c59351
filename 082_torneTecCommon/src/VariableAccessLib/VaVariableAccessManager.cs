using System.Collections.Generic;
using System.Runtime.InteropServices;
using torneTec.Common.DataTypes;

namespace torneTec.Common.VariableAccessLib
{
    //------------------------------------------------------------------
    // classes
    //------------------------------------------------------------------

    /// <summary>
    /// Access manager for variables. This manager enables access to variables
    /// defined at up to 2 variable feeders without hardcoded references to a
    /// variable feeder.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IVaVariableAccessManager))]
    [ComSourceInterfaces(typeof(VariableAccessLib.COMEvents.IVaVariableAccessManagerEvents))]
    public abstract class VaVariableAccessManager : IVaVariableAccessManager, IVaVariableAccessManagerEvents
    {
        //------------------------------------------------------------------
        // events
        //------------------------------------------------------------------

        public abstract event IVaVariableAccessManagerEvents_OnDataTransmissionPrepare_EventHandler OnDataTransmissionPrepare;

        /// <summary>
        /// Raised after a data transmission has completed; handlers are the counterpart of
        /// OnDataTransmissionPrepare, so subscribers that act on the prepare event should also
        /// listen here.
        /// </summary>
        public abstract event IVaVariableAccessManagerEvents_OnDataTransmissionComplete_EventHandler OnDataTransmissionComplete;

        /// <summary>
        /// Raised when the manager leaves edit mode; accessors that cached edit-page values are
        /// expected to refresh their view of the variable at this point.
        /// </summary>
        public abstract event IVaVariableAccessManagerEvents_OnLeaveEditMode_EventHandler OnLeaveEditMode;

        /// <summary>
        /// Raised when a target instrument must be chosen; the event is exposed to COM clients
        /// through the source interface declared on the class.
        /// </summary>
        public abstract event IVaVariableAccessManagerEvents_OnShowSelectTargetInstrument_EventHandler OnShowSelectTargetInstrument;

        //------------------------------------------------------------------
        // other methods
        //------------------------------------------------------------------

        /// <summary>
        /// Shows the Variable Browser for selecting valid variables. Most importantly, this
        /// function returns the selected variables in a format, that can be used with the
        /// <see cref="VaVariableAccessManager"/> component.
        /// </summary>
        /// <param name="displayedVariableTypes">variable kinds that shall be displayed</param>
        /// <param name="validVariableTypes">valid variable kind that can be selected</param>
        /// <param name="singleSelection">true, if only one variable can be selected, false otherwise</param>
        /// <param name="fixedFilter">true, if the filter of the dialog cannot be changed by the user, false otherwise</param>
        /// <param name="enableFavoriteList">true, if favorites list is enabled, false otherwise</param>
        /// <param name="favoritesListVisible">true, if favorites list is visible, false otherwise</param>
        /// <returns>the selected variables in a format, that can be used with the VaVariableAccessManager component.</returns>
        public abstract IVaVariableInfos ShowAddVariableDialog(List<VaVariableCharacteristicsConstants> displayedVariableTypes,
            List<VaVariableCharacteristicsConstants> validVariableTypes, bool singleSelection, bool fixedFilter, bool enableFavoriteList, bool favoritesListVisible);

        /// <summary>
        /// Access to spezific access options.
        /// </summary>
        public abstract IVaVariableAccessOptions Options { get; }

        /// <summary>
        /// Provides access to the selected variables.
        /// </summary>
        public abstract IVaVariableSelection VariableSelection { get; }

        /// <summary>
        /// Returns a list of all recorded data item names.
        /// </summary>
        public abstract IStrings RecordedDataItemNames { get; }

        /// <summary>
        /// Provides access to the variable accessors.
        /// </summary>
        public abstract IVaVariableAccessors VariableAccessors { get; }

        /// <summary>
        /// Provides access to an object that can be used for serialization
        /// and deserialization of the selected variables.
        /// </summary>
        public abstract IVaVariableSerializer VariableSerializer { get; }

        /// <summary>
        /// Creates a variable accessor that can be used to read/write values for the specified variable (feeder axis, feeder buffer or ControlDesk variable).
        /// </summary>
        /// <param name="variableInfo">the variable of interest</param>
        /// <param name="accessType">access type</param>
        /// <returns>new instance of IVariableAccessor (must not be null)</returns>
        public abstract IVaVariableAccessor GetVariableAccessor(IVaVariableInfo variableInfo, VaVariableAccessType accessType);


        /// <summary>
        /// Gets an interface by its IID.
        /// </summary>
        /// <param name="interfaceIID">GUID of the desired interface (never null)</param>
        /// <returns>
        /// Instance of the desired interface or null if nothing is available for this interface.
        /// Any newly created object instance must be registered for automatic release using Marshal.ReleaseComObject in Destroy().
        /// </returns>
        public abstract object CreateInstance(System.Guid interfaceIID);

        /// <summary>
        /// Retrieves a new variable info object based on an old one and an measurement file containing information of variables measured and written to the file.
        /// </summary>
        /// <remarks>
        /// Remarks overlap with feeder independent functionalities.
        /// </remarks>
        /// <param name="fileName">full file name that is supposed to contain recored variables</param>
        /// <param name="oldVariableInfo">a variable info retrieved from a previous recording with the same name as one of the variables recorded in the file</param>
        /// <returns>If the file does not contain the variable or the current system (i.e. variable feeder) cannot record than this returns null.</returns>
        public abstract IVaVariableInfo GetRecordedVariableInfo(string fileName, IVaVariableInfo oldVariableInfo);

        /// <summary>
        /// Initializes the IVariableFeeder instance.
        /// </summary>
        /// <param name="framework">The framework in which the variable feeder is executed. This is platform specific (e.g. IWindowsForms).</param>
        /// <param name="product">The product in which the variable feeder is executed (e.g. ConfigurationDesk).</param>
        /// <param name="locale">The locale to be used.</param>
        /// <remarks>
        /// This currently supports Windows Forms hosted in .Net applications only.
        /// </remarks>
        public abstract void Initialize(object framework, string product, string locale);

        /// <summary>
        /// Called when the variable feeder is reset.
        /// </summary>
        /// <remarks>
        /// All existing variable information objects or measurement related objects or similar allocated by the variable feeder must be explicitly released (with ReleaseComObject) 
        /// or removed from memory for immediately removing them from memory. This includes all references to clients or events of clients.
        /// This is more or less similar to destructing.
        /// </remarks>
        public abstract void Clear();

        /// <summary>
        /// Called on the end of the lifetime of the variable feeder.
        /// </summary>
        public abstract void Destroy();

        /// <summary>
        /// Returns whether the variable feeder supports the passed clip format (e.g. definition of the MIME type).
        /// </summary>
        /// <param name="clipFormat">desired clip format</param>
        /// <returns>true if supported, false otherwise</returns>
        public abstract bool SupportsClipFormat(int clipFormat);

        /// <summary>
        /// Returns the VariableDataObject for the passed dataObject.
        /// </summary>
        /// <param name="dataObject">the data object to be retrieved</param>
        /// <returns>new instance of IVariableDataObject (or null)</returns>
        public abstract IVaVariableDataObject GetVariableDataObject(object dataObject);

        /// <summary>
        /// Fills the passed dataObject (usually a clipboard data object) with the passed variables.
        /// </summary>
        /// <param name="variableInfos">the variables to be contained in the data object</param>
        /// <param name="dataObject">the data object to be filled</param>
        public abstract void FillDataObject(IVaVariableInfos variableInfos, object dataObject);

        /// <summary>
        /// Returns a variable info object described by the passed <see cref="VariableIdentification"/>.
        /// </summary>
        /// <param name="variableIdentification">description of the desired variable</param>
        /// <returns>new instance of IVariableInfo, null if the variable info could not be retrieved, Exception if an error occured</returns>
        public abstract IVaVariableInfo GetVariableInfo(object variableIdentification);

    }
}
