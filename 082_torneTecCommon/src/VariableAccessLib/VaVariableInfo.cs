using torneTec.Common.DataTypes;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// A collection of functions to query various characteristics of a single variable.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IVaVariableInfo))]
    [ComSourceInterfaces(typeof(VariableAccessLib.COMEvents.IVaVariableInfoEvents))]
    public abstract class VaVariableInfo : IVaVariableInfo, IVaVariableInfoEvents
    {
        //------------------------------------------------------------------
        // properties
        //------------------------------------------------------------------

        /// <summary>
        /// Gets the name of the variable.
        /// </summary>
        public abstract string VariableName { get; }

        /// <summary>
        /// Indicates whether the variable is read-only.
        /// </summary>
        public abstract bool Readonly { get; }

        /// <summary>
        /// Gets the type of the variable.
        /// </summary>
        public abstract BaseType DataType { get; }

        /// <summary>
        /// Gets the object the variable is created for (e.g. a ControlDesk.IVariable object).
        /// The returned object may be useful for further specialized information retrieval or measurement capabilities.
        /// </summary>
        public abstract object OriginalElement { get; }


        /// <summary>
        /// Indicates whether the variable is measurable.
        /// </summary>
        public abstract bool IsMeasurementVariable { get; }

        /// <summary>
        /// Gets the number of elements in each dimension.
        /// </summary>
        public abstract ILongs Dimensions { get; }

        /// <summary>
        /// Gets the variable characteristics.
        /// </summary>
        public abstract VaVariableCharacteristicsConstants VariableCharacteristics { get; }

        /// <summary>
        /// Provides access to the mode dependent variable info of the source (uncoverted) values.
        /// </summary>
        public abstract IVaModeDependentVariableInfo SourceInfo { get; }

        /// <summary>
        /// Provides access to the mode dependent variable info of the converted values.
        /// </summary>
        public abstract IVaModeDependentVariableInfo ConvertedInfo { get; }

        /// <summary>
        /// Gets the width of the variable type in bytes.
        /// </summary>
        public abstract int Width { get; }


        /// <summary>
        /// Gets the clip format of this variable.
        /// </summary>
        /// <remarks>
        /// The clip format is used to distinguish between different variables in a common process.
        /// This is especially useful for OLE Drag &amp; Drop and Clipboard. Hence, this property is named "ClipFormat".
        /// </remarks>
        public abstract int ClipFormat { get; }

        /// <summary>
        /// Gets the internal identifier of the variable.
        /// </summary>
        /// <remarks>
        /// The internal identifier is for variables controlled by one IVariableFeeder instance only.
        /// Due to this, the key must not contain any hint to which instance of IVariableFeeder created the variable.
        /// </remarks>
        public abstract string FullInternalIdentifier { get; }


        /// <summary>
        /// Indicates whether the variable is one of the variable feeder specific characteristics.
        /// </summary>
        /// <remarks>
        /// These include:<br />
        /// - SourcePage<br />
        /// - AutoUpdate<br />
        /// </remarks>
        public abstract bool IsCharacteristic { get; }

        /// <summary>
        /// Indicates whether the variable is one of the variable feeder specific read-only characteristics.
        /// </summary>
        /// <remarks>
        /// These include:<br />
        /// - WorkPage<br />
        /// - WorkPages<br />
        /// - RefPage<br />
        /// - CurrentPage<br />
        /// </remarks>
        public abstract bool IsROChar { get; }


        /// <summary>
        /// Indicates whether the variable is a bit variable.
        /// </summary>
        public abstract bool IsBitVariable { get; }

        /// <summary>
        /// If the variable is a bit variable, this is the bit mask of that bit variable. Returns VaMinusOne if it is not a bit variable.
        /// </summary>
        public abstract int Bitmask { get; }

        /// <summary>
        /// If the variable is a bit variable, this is the number of bits of that bit variable. Returns VaMinusOne if it is not a bit variable.
        /// </summary>
        public abstract sbyte NumberOfBits { get; }

        /// <summary>
        /// Gets the full data type name.
        /// </summary>
        public abstract string DataTypeName { get; }

        /// <summary>
        /// Gets the variable path (relative variable name).
        /// What is really covered by a variable path must be decided by the variable feeder (in ControlDesk this is a ControlDesk VariableName).
        /// </summary>
        /// <remarks>
        /// If this returns for example "Var1", then ControlDesk will show in the Tooltip of the Variable Selection List:<br />
        /// Parent Variable Name: Instrument<br />
        /// Variable &lt;Variable Kind&gt; Name: Var1<br />
        /// Variable &lt;Variable Kind&gt; Path: [referenced instance name of the instrument here]/MotionDesk_1/Var1
        /// </remarks>
        public abstract string VariablePath { get; }

        /// <summary>
        /// Gets the unique name of this variable.
        /// </summary>
        /// <remarks>Local expectations: unique in the context of the VariableFeeder.</remarks>
        public abstract string UniqueName { get; }

        /// <summary>
        /// This is similar to the offset within a structure. It can also be thought as a zero based index. Probably it can be treated as kind of a 1st level address and is valid within any instance of <see cref="IVariableFeeder"/>. This means it is unique within a single instance of <see cref="IVariableFeeder"/>. It is not globally unique across the system.
        /// This is a property that somehow an analogy of the variables feeder. Though VariableInfo might also be some kind of creation method and store it only within cached attributes at a certain point in time.
        /// </summary>
        /// <remarks>Local expectations: unique in the context of the VariableFeeder.</remarks>
        public abstract int Offset { get; }

        /// <summary>
        /// Gets the variable description of this variable.
        /// </summary>
        public abstract string VariableDescription { get; }

        /// <summary>
        /// Gets the sampling period.
        /// </summary>
        public abstract double SamplingPeriod { get; }

        /// <summary>
        /// Minimum sampling period (only valid if the variable is a raster variable - else returns VaMinusOne).
        /// </summary>
        public abstract double MinimumSamplingPeriod { get; }

        /// <summary>
        /// Gets the name of the component where the variable belongs to.
        /// </summary>
        /// <remarks>This is intended to provde a filtering capability with respect to source components (e.g. real-time system).</remarks>
        public abstract string ComponentName { get; }

        /// <summary>
        /// Gets the address (hardware address) of the variable.
        /// </summary>
        public abstract object Address { get; }

        /// <summary>
        /// Gets the corresponding object of the automation interface.
        /// </summary>
        public abstract object AutomationObject { get; }

        /// <summary>
        /// Gets whether the variable is a reference (this is always true for a variable from a variable provider).
        /// </summary>
        public abstract bool IsReference { get; }


        //------------------------------------------------------------------
        // methods
        //------------------------------------------------------------------

        /// <summary>
        /// Used to determine if variable info objects are equal regardless to the fact that the object might be a reference value.
        /// </summary>
        /// <param name="variableInfo">variable for comparison</param>
        /// <returns>true if both variable info share the same local part of the full internal identifier</returns>
        public abstract bool IsSameVariable(IVaVariableInfo variableInfo);

        /// <summary>
        /// Shows information of this object in a dialog.
        /// </summary>
        public abstract void ShowVariableInfo();

        /// <summary>
        /// Returns the variable name according to the selected format.
        /// </summary>
        /// <param name="format">format specifier</param>
        /// <returns>name of variable according to the specified format</returns>
        public abstract string GetVariableName(int format);
    }
}
