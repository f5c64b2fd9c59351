using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.DataTypes;
using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.VariableAccessLib.COMEvents;
using System.Windows.Forms;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Interface to work with variables
    /// </summary>
    [ComVisible(true)]
    [Guid("B3D438B1-44DC-41F8-86EA-2430F47BB3F2")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [AutomationEventSource(typeof(COMEvents.IVaVariableAccessManagerEvents))]
    public interface IVaVariableAccessManager
    {
        /// <summary>
        /// Returns VariableAccess options
        /// </summary>
        IVaVariableAccessOptions Options { get; }

        /// <summary>
        /// Variable selection manager
        /// </summary>
        IVaVariableSelection VariableSelection { get; }

        /// <summary>
        /// List of all recorded data in a recoder inside of a module
        /// </summary>
        IStrings RecordedDataItemNames { get; }

        /// <summary>
        /// List of all open <see cref="IVaVariableAccessor">accessors</see>
        /// </summary>
        IVaVariableAccessors VariableAccessors { get; }
        
        /// <summary>
        /// Serializing interface for variable sets. 
        /// </summary>
        IVaVariableSerializer VariableSerializer { get; }

        /// <summary>
        /// Creates an accessor for the variable. If this variable is checked out no additional accessor is created.
        /// </summary>
        /// <param name="variableInfo">variable info for every accessor</param>
        /// <param name="accessType">type of access</param>
        /// <returns>IVaVariableAccessor</returns>
        IVaVariableAccessor GetVariableAccessor([In] IVaVariableInfo variableInfo, [In] VaVariableAccessType accessType);

        /// <summary>
        /// Creates an accessor for a file or a recorded variable
        /// </summary>
        /// <param name="interfaceIID">COM interface ID</param>
        /// <returns>COM-Object</returns>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateInstance([In] Guid interfaceIID);

        /// <summary>
        /// Opens a modal dialog to enter a variable for a certain <see cref="IVaVariableInfo">variable</see>
        /// </summary>
        /// <param name="fileName">name of file</param>
        /// <param name="oldVariableInfo">old <see cref="IVaVariableInfo">variable</see></param>
        /// <returns>
        /// selected <see cref="IVaVariableInfo">variable</see> or null if canceled.
        /// </returns>
        IVaVariableInfo GetRecordedVariableInfo([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] IVaVariableInfo oldVariableInfo);

        /// <summary>
        /// Initializes VariableAccess
        /// </summary>
        /// <param name="framework">framework object</param>
        /// <param name="product">product Identifier</param>
        /// <param name="locale">Name and Code-Page of language e.g. "English_USA.1252"</param>
        void Initialize([In, MarshalAs(UnmanagedType.IDispatch)] object framework, [In, MarshalAs(UnmanagedType.BStr)] string product, [In, MarshalAs(UnmanagedType.BStr)] string locale);

        /// <summary>
        /// Opens a modal dialog for selecting variables - displaying only a subset of variables
        /// </summary>
        /// <param name="displayedVariableTypes">
        /// List of variable types to display - must be a flag enum
        /// </param>
        /// <param name="validVariableTypes">
        /// List of variable types to select - must be a flag enum
        /// </param>
        /// <param name="singleSelection">Allow only single selection - parameter is ignored with physical addresses</param>
        /// <param name="fixedFilter">Filter display by result of DisplayedVariableTypes</param>
        /// <param name="favoritesListVisible">True: the favorites list is initially visible (if all favorites are uses)   - or if some favorites are not used: only the selected favorites will be set visible</param>
        /// <param name="enableFavoriteList">Enable the favorites function within the dialog.</param>
        /// <returns>Selected variables</returns>
        /// <remarks>No variable selected if empty variable info's are returned.</remarks>
        IVaVariableInfos ShowAddVariableDialog(List<VaVariableCharacteristicsConstants> displayedVariableTypes, List<VaVariableCharacteristicsConstants> validVariableTypes, bool singleSelection, bool fixedFilter, bool enableFavoriteList, bool favoritesListVisible);

        /// <summary>
        /// Closes files and releases ressources
        /// </summary>
        void Clear();

        /// <summary>
        /// Finish operation of VariableAccess and reset it's Initial state
        /// </summary>
        /// <remarks>After a Destroy only Initialize() may be called.</remarks>
        void Destroy();

        /// <summary>
        /// Check if a drop of this Clipboard Format is supported
        /// </summary>
        /// <param name="clipFormat">format id</param>
        /// <returns>true=format supported</returns>
        bool SupportsClipFormat([In] int clipFormat);

        /// <summary>
        /// Return a <see cref="IVaVariableDataObject">VariableDataObject</see> from a IDataObject
        /// </summary>
        /// <param name="dataObject">*IDataObject</param>
        /// <returns>*IDispatch of VaVariableDataObject</returns>
        IVaVariableDataObject GetVariableDataObject([In, MarshalAs(UnmanagedType.IUnknown)] object dataObject);
        
        /// <summary>
        /// fill data object for drag and drop with <see cref="IVaVariableInfo">infos</see>
        /// </summary>
        /// <param name="variableInfos">IVaVariableInfos</param>
        /// <param name="dataObject">IDataObject</param>
        /// <remarks> See documentation of <see cref="IVaVariableAccessorsComManage"/>  for generic data objects contained in the data object. A function for dragging rows from the variable window was added since VarMan 4.9.
        /// </remarks>        
        void FillDataObject([In] IVaVariableInfos variableInfos, [In, MarshalAs(UnmanagedType.IUnknown)] object dataObject);

        /// <summary>
        /// Returns variable info from the specified object
        /// </summary>
        /// <param name="variableIdentification">
        /// variable identification object or
        /// string containing variable internal name 
        /// </param>
        IVaVariableInfo GetVariableInfo([In] object variableIdentification);

    }

    /// <summary>
    /// Interface to transfer data (variables) to management programms like experimentguide or VarMan
    /// </summary>
    [ComVisible(true)]
    [Guid("4E741864-5717-4F82-A8DF-0FDA13507F28")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaVariableAccessManagerDataTransfer
    {
        /// <summary>
        /// Fill data object with <paramref name="variableInformation"/>
        /// </summary>
        /// <param name="variableInformation">variable information</param>
        /// <param name="dataObject">DataObject to be filled</param>
        void FillDataObject([In, MarshalAs(UnmanagedType.IUnknown)] object variableInformation, [In, MarshalAs(UnmanagedType.IUnknown)] object dataObject);
    }

    /// <summary>
    /// Handler for data transmission complete event
    /// </summary>
    public delegate void IVaVariableAccessManagerEvents_OnDataTransmissionComplete_EventHandler();

    /// <summary>
    /// Handler for data transmission prepared event
    /// </summary>
    public delegate void IVaVariableAccessManagerEvents_OnDataTransmissionPrepare_EventHandler();

    /// <summary>
    /// Handler for the select target instrument event
    /// </summary>
    public delegate void IVaVariableAccessManagerEvents_OnShowSelectTargetInstrument_EventHandler();

    /// <summary>
    /// Handler for the leave edit mode event
    /// </summary>
    public delegate void IVaVariableAccessManagerEvents_OnLeaveEditMode_EventHandler();

    /// <summary>
    /// Event source interface to VariableAccessManager
    /// </summary>
    [ComEventInterface(typeof(COMEvents.IVaVariableAccessManagerEvents), typeof(IVaVariableAccessManagerEvents_EventProvider))]
    public interface IVaVariableAccessManagerEvents
    {
        /// <summary>
        /// Data Transmission may be prepared calling "Add" method of data dictionary in experiment guide
        /// </summary>
        event IVaVariableAccessManagerEvents_OnDataTransmissionPrepare_EventHandler OnDataTransmissionPrepare;

        /// <summary>
        /// Data Transmission is complete and may be finished calling "Finish" method in experiment guide
        /// </summary>
        event IVaVariableAccessManagerEvents_OnDataTransmissionComplete_EventHandler OnDataTransmissionComplete;

        /// <summary>
        /// Occurs when ProAs or VarMan leave edit mode.
        /// Before the event is called accessors working flat solely on ProAs or VarMan have to close their accesses to avoid crashes.
        /// Current example: Ring Buffer Analyzer variable accessors.
        /// </summary>
        event IVaVariableAccessManagerEvents_OnLeaveEditMode_EventHandler OnLeaveEditMode;

        /// <summary>
        /// This event is fired when the user requests to transfer variables but no emulator or target instrument is selected - VariableAccess does nothing but fire this event.
        /// </summary>
        event IVaVariableAccessManagerEvents_OnShowSelectTargetInstrument_EventHandler OnShowSelectTargetInstrument;
    }

    /// <summary>
    /// Defines a Serializing interface for VariableAccess
    /// </summary>
    public interface IVaVariableAccessManagerSerialization
    {
        /// <summary>
        /// Create instance only from serialized data
        /// </summary>
        /// <param name="stream">data stream</param>
        /// <returns>variable info or null</returns>
        IVaVariableInfo CreateInstance([In] System.IO.Stream stream);

        /// <summary>
        /// Create instance only from serialized data
        /// </summary>
        /// <param name="stream">IStream that contains the serialized data</param>
        /// <returns>variable info or null</returns>
        IVaVariableInfo CreateInstance([In] System.Runtime.InteropServices.ComTypes.IStream stream);
    }
}
