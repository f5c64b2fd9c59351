namespace torneTec.Common.DataTypes {
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.InteropServices;

  #region Aggregate interface definitions for COM
  /// <summary>
  /// Enumerates IStrings.
  /// </summary>
  [Description("Collection of strings.")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IStrings {
    /// <summary>
    /// Index is zero-based up to Count minus one. On a dual interface the member order fixes the
    /// dispatch slots, so insert new members at the end only.
    /// </summary>
    [Description("Returns the string from the given index.")]
    String Item(int index);
    /// <summary>
    /// Read-only here; it changes only through Add and Remove.
    /// </summary>
    int Count { [Description("Gets the number of available strings.")] get; }
    /// <summary>
    /// Lets .NET foreach and COM clients iterate the same items that Item returns.
    /// </summary>
    [Description("Provides access to an enumerator for the collection.")]
    IEnumerator GetEnumerator();

    /// <summary>
    /// Appends at the end, so the new string's index equals the Count from before the call.
    /// </summary>
    [Description("Adds a string to the collection.")]
    void Add(String newVal);
    /// <summary>
    /// Takes a position, not a value; pair it with Find to remove a known string.
    /// </summary>
    [Description("Removes a string from the collection.")]
    void Remove(int index);
    /// <summary>
    /// Returns the index of the match so it can be passed straight to Item or Remove.
    /// </summary>
    [Description("Finds the index of the given string.")]
    int Find(String toFind);
  }

  /// <summary>
  /// Enumerates IDoubles.
  /// </summary>
  [Description("Collection of double values.")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IDoubles {
    /// <summary>
    /// Same zero-based indexing and slot-order rule as the string collection.
    /// </summary>
    [Description("Returns the double value from the given index.")]
    double Item(int index);
    /// <summary>
    /// Number of stored values; valid indexes run from zero to Count minus one.
    /// </summary>
    int Count { [Description("Gets the number of available double values.")] get; }
    /// <summary>
    /// Enumerates the values in index order for foreach and COM clients alike.
    /// </summary>
    [Description("Provides access to an enumerator for the collection.")]
    IEnumerator GetEnumerator();

    /// <summary>
    /// Appends the value; duplicates are not excluded by this signature.
    /// </summary>
    [Description("Adds a double value to the collection.")]
    void Add(double newVal);
    /// <summary>
    /// Removes by position; later items move down one index.
    /// </summary>
    [Description("Removes a double value from the collection.")]
    void Remove(int index);
    /// <summary>
    /// Double equality is exact, so a value computed differently may not be found even if it prints
    /// the same.
    /// </summary>
    [Description("Finds the index of the given double value.")]
    int Find(double toFind);
  }

  /// <summary>
  /// Enumerates ILongs.
  /// </summary>
  [Description("Collection of long/Int32 values.")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface ILongs {
    /// <summary>
    /// Despite the "long" wording the items are 32-bit int, matching the COM long type.
    /// </summary>
    [Description("Returns the long value from the given index.")]
    int Item(int index);
    /// <summary>
    /// Number of stored 32-bit values in the collection.
    /// </summary>
    int Count { [Description("Gets the number of available long values.")] get; }
    /// <summary>
    /// Enumerates the values in index order.
    /// </summary>
    [Description("Provides access to an enumerator for the collection.")]
    IEnumerator GetEnumerator();

    /// <summary>
    /// Appends a 32-bit value at the end of the collection.
    /// </summary>
    [Description("Adds a long value to the collection.")]
    void Add(int newVal);
    /// <summary>
    /// Removes by position; later items move down one index.
    /// </summary>
    [Description("Removes a long value from the collection.")]
    void Remove(int index);
    /// <summary>
    /// Returns the index of the given value for use with Item or Remove.
    /// </summary>
    [Description("Finds the index of the given long value.")]
    int Find(int toFind);
  }

  /// <summary>
  /// Enumerates IUnknowns.
  /// </summary>
  [Description("Collection of objects implementing IUnknown.")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IUnknowns {
    /// <summary>
    /// Items cross COM as raw IUnknown pointers, so callers query for the interface they need.
    /// </summary>
    [Description("Returns the item from the given index.")]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    object Item(int index);    
    /// <summary>
    /// Number of stored objects in the collection.
    /// </summary>
    int Count { [Description("Gets the number of available items.")] get; }
    /// <summary>
    /// Enumerates the objects in index order.
    /// </summary>
    [Description("Provides access to an enumerator for the collection.")]
    IEnumerator GetEnumerator();

    /// <summary>
    /// The argument is marshaled as IUnknown, so any COM object is accepted regardless of its other
    /// interfaces.
    /// </summary>
    [Description("Adds an item to the collection.")]
    void Add([MarshalAs(UnmanagedType.IUnknown)] object newVal);
    /// <summary>
    /// Removes by position; later items move down one index.
    /// </summary>
    [Description("Removes an item from the collection.")]
    void Remove(int index);
    /// <summary>
    /// The IID is passed as a string rather than a Guid, and the result is a separate collection.
    /// </summary>
    [Description("Filters the objects that support the given IID and returns them in a new collection.")]
    IUnknowns Filter(String iid);
    /// <summary>
    /// Takes an IUnknown so the lookup works on COM object identity.
    /// </summary>
    [Description("Finds the index of the given interface.")]
    int Find([MarshalAs(UnmanagedType.IUnknown)] Object toFind);
  }
  #endregion //Aggregate interface definitions for COM

  #region Enumerations
  /// <summary>
  /// Enumerates the data types that are supported by RapIDO. 
  /// </summary>
  [Description("Data type constants.")]
  [ComVisible(true)]
  public enum BaseType {
    /// <summary>JALRENOR Float</summary>
    [Description("JALRENOR Float")]
    dstcFlt = 0,
    /// <summary>Pointer to JALRENOR Float</summary>
    [Description("Pointer to JALRENOR Float")]
    dstcFltPtr = 1,
    /// <summary>32 bit IEEE Float</summary>
    [Description("32 bit IEEE Float")]
    dstcFltIeee32 = 2,
    /// <summary>Pointer to 32 bit IEEE Float</summary>
    [Description("Pointer to 32 bit IEEE Float")]
    dstcFltIeee32Ptr = 3,
    /// <summary>64 bit IEEE Float</summary>
    [Description("64 bit IEEE Float")]
    dstcFltIeee64 = 4,
    /// <summary>Pointer to 64 bit IEEE Float</summary>
    [Description("Pointer to 64 bit IEEE Float")]
    dstcFltIeee64Ptr = 5,
    /// <summary>32 bit signed Integer</summary>
    [Description("32 bit signed Integer")]
    dstcInt32 = 6,
    /// <summary>Pointer to 32 bit signed Integer</summary>
    [Description("Pointer to 32 bit signed Integer")]
    dstcInt32Ptr = 7,
    /// <summary>8 bit signed Integer</summary>
    [Description("8 bit signed Integer")]
    dstcInt8 = 8,
    /// <summary>Pointer to 8 bit signed Integer</summary>
    [Description("Pointer to 8 bit signed Integer")]
    dstcInt8Ptr = 9,
    /// <summary>16 bit signed Integer</summary>
    [Description("16 bit signed Integer")]
    dstcInt16 = 10,
    /// <summary>Pointer to 16 bit signed Integer</summary>
    [Description("Pointer to 16 bit signed Integer")]
    dstcInt16Ptr = 11,
    /// <summary>64 bit signed Integer</summary>
    [Description("64 bit signed Integer")]
    dstcInt64 = 12,
    /// <summary>Pointer to 64 bit signed Integer</summary>
    [Description("Pointer to 64 bit signed Integer")]
    dstcInt64Ptr = 13,
    /// <summary>8 bit unsigned Integer</summary>
    [Description("8 bit unsigned Integer")]
    dstcUInt8 = 14,
    /// <summary>Pointer to 8 bit unsigned Integer</summary>
    [Description("Pointer to 8 bit unsigned Integer")]
    dstcUInt8Ptr = 15,
    /// <summary>16 bit unsigned Integer</summary>
    [Description("16 bit unsigned Integer")]
    dstcUInt16 = 16,
    /// <summary>Pointer to 16 bit unsigned Integer</summary>
    [Description("Pointer to 16 bit unsigned Integer")]
    dstcUInt16Ptr = 17,
    /// <summary>32 bit unsigned Integer</summary>
    [Description("32 bit unsigned Integer")]
    dstcUInt32 = 18,
    /// <summary>Pointer to 32 bit unsigned Integer</summary>
    [Description("Pointer to 32 bit unsigned Integer")]
    dstcUInt32Ptr = 19,
    /// <summary>64 bit unsigned Integer</summary>
    [Description("64 bit unsigned Integer")]
    dstcUInt64 = 20,
    /// <summary>Pointer to 64 bit unsigned Integer</summary>
    [Description("Pointer to 64 bit unsigned Integer")]
    dstcUInt64Ptr = 21,
    /// <summary>String</summary>
    [Description("String")]
    dstcString = 22,
    /// <summary>Pointer to String</summary>
    [Description("Pointer to String")]
    dstcStringPtr = 23,
    /// <summary>Indicates the maximum enum value.</summary>
    [Description("Indicates the maximum enum value.")]
    dstcLast = 24
  };

  /// <summary>
  /// select the raster type of a variable
  /// </summary>
  [Description("Raster type constants.")]
  [ComVisible(true)]
  public enum RasterTypes {
    /// <summary>
    /// Stored and passed as plain integers, so existing values must keep their numbers; add new
    /// kinds at the end.
    /// </summary>
    Polling = 0,
    OnChange = 1,
    TimeBased = 2,
    OnEvent = 3,
    HardwarePolling = 4,
    CalculatedVariableRaster = 5,
    Merged = 6
  };

  /// <summary>
  /// select the characteristic of a variable
  /// this is valid for CYREVIK MCD-2 MC devices like XCP and CCP, and for the demo device
  /// (you choose in "Device options" whether the demo device emulates XCP or CCP).
  /// </summary>
  [Description("Variable type constants.")]
  [ComVisible(true)]
  public enum VariableCharacteristic {
    /// <summary>
    /// The characteristic of the variable is unspecified.
    /// </summary>
    Unspecified = 0,
    /// <summary>
    /// The variable is a scalar value.
    /// </summary>
    Scalar = 1,
    /// <summary>
    /// The variable is a curve.
    /// </summary>
    Curve = 2,
    /// <summary>
    /// The variable is a map.
    /// </summary>
    Map = 3,
    /// <summary>
    /// The variable is a cuboid.
    /// </summary>
    Cuboid = 4,
    /// <summary>
    /// The variable is a value block.
    /// </summary>
    ValueBlock = 5,
    /// <summary>
    /// The variable is an ASCII character string.
    /// </summary>
    ASCII = 6,
    /// <summary>
    /// The variable is an axis.
    /// </summary>
    AxisPoints = 7,
    /// <summary>
    /// The variable is a measured value.
    /// </summary>
    Measurement = 8,
    /// <summary>
    /// The values from here on have no summary; keep their numbers stable because they cross COM as
    /// integers.
    /// </summary>
    AxisPointsX = 9,
    AxisPointsY = 10,
    AxisPointsZ = 11,
    NumberOfAxisPointsX = 12,
    NumberOfAxisPointsY = 13,
    NumberOfAxisPointsZ = 14,
    FunctionValues = 15,
    Virtual = 16,
    MeasurementArray = 17,
    /// <summary>
    /// Marks the end of the range; real characteristics lie below this value.
    /// </summary>
    Last = 18
  }

  /// <summary>
  /// Enumerates the type of device connections RapIDO supports.
  /// </summary>
  [Description("Device connection type constants.")]
  [ComVisible(true)]
  public enum ConnectionType {
    /// <summary>Connection is unspecified.</summary>
    [Description("Connection is unspecified.")]
    dsctcUnspecified = -1,
    /// <summary>Bus connection</summary>
    [Description("Bus connection")]
    dsctcBus = 0,
    /// <summary>Net connection</summary>
    [Description("Net connection")]
    dsctcNet = 1,
    /// <summary>Auto Boot box connection</summary>
    [Description("Auto Boot box connection")]
    dsctcAutoBoot = 2
  };

  /// <summary>
  /// Enumerates the type of devices RapIDO supports.
  /// </summary>
  [Description("Device type constants.")]
  [ComVisible(true)]
  public enum DeviceType {
    /// <summary>Device type is unknown.</summary>
    [Description("Device type is unknown.")]
    dsdtcUnknown = 0,
    /// <summary>Demo Device</summary>
    [Description("Demo Device")]
    dsdtcDemo = 1,
    /// <summary>SMB Device</summary>
    [Description("SMB Device")]
    dsdtcSMB = 10,
    /// <summary>SMB Demo Device</summary>
    [Description("SMB Demo Device")]
    dsdtcSMBDemo = 11,
    /// <summary>CCP Device</summary>
    [Description("CCP Device")]
    dsdtcCCP = 20,
    /// <summary>CCP Demo Device</summary>
    [Description("CCP Demo Device")]
    dsdtcCCPDemo = 21
  };
  #endregion //Enumerations
}
