using System;
using System.Runtime.InteropServices;
using torneTec.Common.DataTypes;
using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.VariableAccessLib.COMEvents;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Interface to retrieve informations about a variable
    /// </summary>
    [ComVisible(true)]
	[Guid("D20668C1-11E6-4FAA-91A9-4D1D0438448A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaVariableInfoDataStructureInformation
	{
	    /// <summary>
	    /// Indicates whether a datastructure instance is stored row or column oriented. 
	    /// </summary>
	    bool IsRowOriented { get; }
	}

    /// <summary>
    /// Interface to access the source of a <see cref="IVaVariableInfo"/>.
    /// </summary>
    /// <remarks>
    /// Usually not implemented by implementation providers, because the <see cref="IVaVariableInfo"/> is provided by the
    /// implementation provider itself, and the source object usually does not cache an existing <see cref="IVaVariableInfo"/>.
    /// </remarks>
    [ComVisible(true)]
    [Guid("A44693FA-CD03-4F62-BA0C-BAEA6928D7B8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaVariableInfoOrigin
    {
        /// <summary>
        /// Returns the <see cref="IVaVariableInfo">varaible info object</see> that is the origin of this object.
        /// </summary>
        IVaVariableInfo VariableInfoOrigin { get; }
    }

    /// <summary>
    /// serialized variable info
    /// </summary>
	[ComVisible(true)]
	[Guid("E8E02D12-8C57-46E3-90A7-BADCBBDEFA10")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IVaVariableInfos
	{
        /// <summary>
        /// Number of variable infos in this object
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Enumeration of variable infos
        /// </summary>
        System.Collections.IEnumerator GetEnumerator();

	    /// <summary>
	    /// Gets the specified index.
	    /// </summary>
	    /// <param name="index">The index.</param>
	    IVaVariableInfo Item([In] int index);

        /// <summary>
        /// Adds the specified new val.
        /// </summary>
        /// <param name="newVal">The new val.</param>
        void Add([In] IVaVariableInfo newVal);

        /// <summary>
        /// Removes the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        void Remove([In] int index);

        /// <summary>
        /// Returns index of variable info specifed by <paramref name="name"/>
        /// </summary>
        /// <param name="name">Name of variable</param>
        /// <returns>Index of element or -1 if element was not found</returns>
        [return: MarshalAs(UnmanagedType.I4)]
        int FindByName([In, MarshalAs(UnmanagedType.BStr)] string name);
	}


    /// <summary>
    /// The variable info object holds all metadata of a variable and has a method to access the <see cref="VariableValueManager4.COMWrapper.InterfaceWrapper.VaVariableAccessor">variable accessor</see>
    /// </summary>
    [ComVisible(true)]
	[Guid("D57110C8-955C-4875-A6E8-705D60BF0498")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[AutomationEventSource(typeof(IVaVariableInfoEvents))]
	public interface IVaVariableInfo
    {
	    /// <summary>
		/// Name of variable
		/// </summary>
		string VariableName { get; }

	    /// <summary>
		/// Returns the value of readonly attribute
		/// </summary>
		bool Readonly { get; }

	    /// <summary>
		/// Type of variable - char, int, float etc see <see cref="torneTec.Common.DataTypes.BaseType">type</see>
		/// </summary>
		BaseType DataType { get; }

        /// <summary>
        /// The original element this variable is used for
        /// The data type of this element depends dynamically on the used implementation
        /// ControlDesk uses a binding to the ControlDesk data access API variable, 
        /// VARS for example uses a VarsVariableDescriptor object,
        /// XIL_API uses dynamically a string containing the internal name or an XilVariable.
        /// </summary>
        /// <remarks>This value was <code>AdaptOriginalElement</code> prior to VariableAccess 2.1</remarks>
		object OriginalElement { [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// Indicates whether a variable is from an instrument (Trace Variable etc.).
        /// </summary>
		bool IsMeasurementVariable { get; }

        /// <summary>
        /// Array describing the dimension of the variable
        /// </summary>
        /// <remarks>
        /// For scalars and lists the count is 1.
        /// For arrays with n Elements the count is n. 
        /// For a two dimensional table nxm the count is 2 </remarks>
		ILongs Dimensions { get; }

        /// <summary>
        /// Determines whether the variable is a characteristic,
        /// characteristic array, or (k-)curve.
        /// </summary>
        /// <remarks>Use <see cref="IsCharacteristic"/> to determine if a variable is a characteristic</remarks>
		VaVariableCharacteristicsConstants VariableCharacteristics { get; }

        /// <summary>
        /// Variable info expressing the <see cref="IVaVariableInfo"/> of the source value.
        /// If no conversion is defined on a variable this will return the same as
        /// <see cref="IVaVariableInfo"/>, else the converted value expresses the sources of a compu
        /// method. Source <see cref="IVaVariableInfo"/> is read only.
        /// Not all properties of a dependent <see cref="IVaModeDependentVariableInfo"/> are implemented.
        /// </summary>
        /// <remarks>
        /// Note that <see cref="SourceInfo">SourceInfo.SourceInfo</see> may be null. Not all source variables need a source
        /// again (e.g. reference variables).
        /// <code>
        ///  if(!string.IsNullOrEmpty(VaVariableAccessor.VariableInfo.SourceInfo.SourceInfo.VariableName))
        ///      rawName = VaVariableAccessor.VariableInfo.SourceInfo.SourceInfo.VariableName;
        ///  else
        ///      rawName = "TIMERESTART";  // its the default name for vars
        ///  // this is the converted
        ///  convName = VaVariableAccessor.VariableInfo.VariableName;
        /// </code>
        /// </remarks>
		IVaModeDependentVariableInfo SourceInfo { get; }

        /// <summary>
        /// Returns source info or converted value info used in user interface.
        /// That depends on the current state of the bool property <see cref="P:IVarAccessOptions::UseConvertedValueInUI"/>.  
        /// If no conversion is defined on a variable this will return the same as <see cref="VaVariableInfo"/>, else the converter
        /// expression of a compu method is returned. <see cref="IVaModeDependentVariableInfo"/> is read only.
        /// </summary>
		IVaModeDependentVariableInfo ConvertedInfo { get; }

        /// <summary>
        /// Width of variable. For scalars the count is 1, for arrays and tables the count is the number
        /// of total elements, for ascii variables the count is the number of characters.
        /// </summary>
        int Width { get; }

        /// <summary>
        /// Special clip format id
        /// </summary>
		int ClipFormat { get; }

        /// <summary>
        /// Full Identifier of variable
        /// </summary>
        /// <remarks>Unique identifier of variable within all implementations</remarks>
        string FullInternalIdentifier { get; }

        /// <summary>
        /// Disabled; always false
        /// Indicate if this variable is checked out and is used for refpage
        /// </summary>
        bool IsCharacteristic { get; }

        /// <summary>
        /// Returns true if characteristic variable is read only variable
        /// </summary>
        bool IsROChar { get; }
        
        /// <summary>
        /// Is Bit Variable?
        /// </summary>
        bool IsBitVariable { get; }

        /// <summary>
        /// Disabled; always 0<br></br>
        /// Returns the bitmask, but only if the variable is a bitvariable.
        /// </summary>
        int Bitmask { get; }

        /// <summary>
        /// Disabled; always 0<br></br>
        /// Returns the number of bits, but only if the variable is a bitvariable.
        /// </summary>
        sbyte NumberOfBits { get; }

        /// <summary>
        /// The name of a measurement variable's data type
        /// </summary>
        string DataTypeName { get; }

        /// <summary>
        /// Variable path if variable is from a model instance in a module
        /// </summary>
        string VariablePath { get; }

        /// <summary>
        /// Returns the unique name of a measurement variable
        /// </summary>
        string UniqueName { get; }

        /// <summary>
        /// Disabled; always 0<br></br>
        /// Returns the offset of a measurement variable 
        /// </summary>
        int Offset { get; }

        /// <summary>
        /// Unit and source variable description
        /// </summary>
        string VariableDescription { get; }

        /// <summary>
        /// Sampling Period in seconds.
        /// </summary>
        double SamplingPeriod { get; }

        /// <summary>
        /// Returns the minimum sampling periode of a variable
        /// </summary>
        double MinimumSamplingPeriod { get; }

        /// <summary>
        /// Return componentname of variable 
        /// </summary>
        /// <value>component name of variable</value>
        string ComponentName { get; }

        /// <summary>
        /// Return the address object
        /// </summary>
        /// <value>address object</value>
        object Address { get; }

        /// <summary>
        /// Automation object from variable
        /// </summary>
        object AutomationObject { get; }

	    /// <summary>
	    /// Returns true if accessing the variable does not modify it or its dependent variables.
	    /// </summary>
	    bool IsReference { get; }

        /// <summary>
        /// Returns true if variables are same.
        /// </summary>
        /// <param name="variableInfo">Variable to be compared with</param>
        /// <returns>True, if variable are same.</returns>
        bool IsSameVariable([In]IVaVariableInfo variableInfo);

        /// <summary>
        /// Print info about variable
        /// </summary>
        /// <remarks>On Win32 TRACE 2 Output pane</remarks>
        void ShowVariableInfo();

        /// <summary>
        /// Returns the name of the variable using the requested format.
        /// </summary>
        /// <param name="format">name format of variable</param>
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVariableName([In] int format);
    }

}
