namespace CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

    /// <summary>
    ///   The class implementation of the IValueFactory interface
    /// </summary>
    public class ValueFactory : IValueFactory
    {
        #region IValueFactory interface implementation
        
        /// <summary>
        /// Creates the attributes list.
        /// </summary>
        /// <returns> An IAttributes object with all required fields initialized </returns>
        public IAttributes CreateAttributes()
        {
            // Returns a new attributes object on every call, so containers never share one unless
            // a caller reuses it.
            return new Attributes();
        }
        #endregion

        #region IUintContainerFactory interface implementation
        /// <summary>
        /// Creates the string vector value.
        /// </summary>
        /// <param name="value">A collection of string values.</param>
        /// <returns>
        /// A <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IStringVectorValue"/>
        /// </returns>
        public IStringVectorValue CreateStringVectorValue(IList<string> value)
        {
            // The list is handed to the container unchanged, with no copy made here.
            return new StringVectorValue(value);
        }

        /// <summary>
        /// Creates the ulong matrix value.
        /// </summary>
        /// <param name="value">A collection of collection of ulong values.</param>
        /// <returns>A <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IUintMatrixValue"/>.</returns>
        public IUintMatrixValue CreateUintMatrixValue(IList<IList<ulong>> value)
        {
            // The nested row lists are passed straight to the matrix constructor.
            return new UintMatrixValue(value);
        }

        /// <summary>
        /// Creates the ulong container value.
        /// </summary>
        /// <param name="value">A ulong value.</param>
        /// <returns>An <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IUintValue"/> with the set scalar value.</returns>
        public IUintValue CreateUintValue(ulong value)
        {
            return new UintValue(value);
        }

        /// <summary>
        /// Creates the ulong vector value.
        /// </summary>
        /// <param name="value">A collection of ulong values.</param>
        /// <returns>A <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IUintVectorValue"/>.</returns>
        public IUintVectorValue CreateUintVectorValue(IList<ulong> value)
        {
            return new UintVectorValue(value);
        }

        /// <summary>
        /// Creates the xy container value.
        /// </summary>
        /// <param name="xVector">The x-vector.</param>
        /// <param name="fcnValues">The function - vector.</param>
        /// <returns>An <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IXYValue"/> with the set vectors.</returns>
        public IXYValue CreateXYValue(IVectorValue xVector, IVectorValue fcnValues)
        {
            // No size check appears in this factory; any validation rests with the XY value
            // constructor.
            return new XYValue(xVector, fcnValues);
        }

        /// <summary>
        /// Creates the string container value.
        /// </summary>
        /// <param name="value">A string value.</param>
        /// <returns>An <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IStringValue"/> with the set scalar value.</returns>
        public IStringValue CreateStringValue(String value)
        {
            return new StringValue(value);
        }

        /// <summary>
        /// Creates the string matrix value.
        /// </summary>
        /// <param name="value">A collection of collection of string values.</param>
        /// <returns>A <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IStringMatrixValue"/>.</returns>
        public IStringMatrixValue CreateStringMatrixValue(IList<IList<string>> value)
        {
            return new StringMatrixValue(value);
        }

        /// <summary>
        /// Creates the signal value.
        /// </summary>
        /// <param name="xVector">The x vector.</param>
        /// <param name="fcnValues">The FCN values.</param>
        /// <returns>A <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.ISignalValue"/></returns>
        public ISignalValue CreateSignalValue(IVectorValue xVector, IVectorValue fcnValues)
        {
            // The signal shares both vector instances passed in.
            return new SignalValue(xVector, fcnValues);
        }

        /// <summary>
        /// Creates the signal group value.
        /// </summary>
        /// <param name="xVector">The x vector.</param>
        /// <param name="yVectors">The y vectors.</param>
        /// <returns>A <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.ISignalGroupValue"/></returns>
        public ISignalGroupValue CreateSignalGroupValue(IVectorValue xVector, IList<IVectorValue> yVectors)
        {
            // The list is copied into a new array, so later adds to the caller's list do not reach
            // the group, though the vectors themselves are shared.
            return new SignalGroupValue(xVector, yVectors.ToArray());
        }

        /// <summary>
        /// Creates the map value.
        /// </summary>
        /// <param name="xVector">The x vector.</param>
        /// <param name="yVector">The y vector.</param>
        /// <param name="fcnValues">The FCN values.</param>
        /// <returns>A <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IMapValue"/></returns>
        public IMapValue CreateMapValue(IVectorValue xVector, IVectorValue yVector, IMatrixValue fcnValues)
        {
            // Size mismatches surface as exceptions from the map constructor.
            return new MapValue(xVector, yVector, fcnValues);
        }

        #endregion

        #region IValueContainerFactory interface implementation

        #region IIntContainerFactory interface implementation
        /// <summary>
        /// Creates an empty named collection for the IIntVectorValue interface
        /// </summary>
        /// <returns>
        /// A collection of <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IIntVectorValue"/>
        /// </returns>
        public IDictionary<string, IIntVectorValue> CreateIntVectorValueNamedCollection()
        {
            // Each call returns a new empty dictionary with the default string comparer, so keys
            // are case-sensitive.
            return new Dictionary<string, IIntVectorValue>();
        }

        /// <summary>
        /// Creates the int vector value.
        /// </summary>
        /// <param name="value">A collection of int values.</param>
        public IIntVectorValue CreateIntVectorValue(System.Collections.Generic.IList<long> value)
        {
            // The long list is stored by the vector as given.
            return new IntVectorValue(value);
        }

        /// <summary>
        /// Creates an empty named collection for the IIntValue interface
        /// </summary>
        /// <returns>
        /// A collection of <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IIntValue"/>
        /// </returns>
        public IDictionary<string, IIntValue> CreateIntValueNamedCollection()
        {
            // A fresh empty dictionary each call; nothing is shared between callers.
            return new Dictionary<string, IIntValue>();
        }

        /// <summary>
        /// Creates the int container value.
        /// </summary>
        /// <param name="value">A int value.</param>
        /// <returns>An <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IIntValue"/> with the set scalar value.</returns>
        public IIntValue CreateIntValue(long value)
        {
            // Int values are held as long.
            return new IntValue(value);
        }

        /// <summary>
        /// Creates the int matrix value.
        /// </summary>
        /// <param name="value">A collection of collection of int values.</param>
        /// <returns>A <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IIntMatrixValue"/>.</returns>
        public IIntMatrixValue CreateIntMatrixValue(System.Collections.Generic.IList<System.Collections.Generic.IList<long>> value)
        {
            // The nested lists are passed to the matrix as given.
            return new IntMatrixValue(value);
        }
        #endregion

        #region IFloatContainerFactory interface implementation
        /// <summary>
        /// Creates the float vector value.
        /// </summary>
        /// <param name="value">A collection of double values.</param>
        /// <returns>
        /// A IFloatVectorValue with the specified values
        /// </returns>
        public IFloatVectorValue CreateFloatVectorValue(System.Collections.Generic.IList<double> value)
        {
            // Float values are held as double.
            return new FloatVectorValue(value);
        }

        /// <summary>
        /// Creates an empty named collection for the IFloatValue interface
        /// </summary>
        /// <returns>
        /// A collection of <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IFloatValue"/>
        /// </returns>
        public IDictionary<string, IFloatValue> CreateFloatValueNamedCollection()
        {
            // A fresh empty dictionary each call, keyed by name.
            return new Dictionary<string, IFloatValue>();
        }

        /// <summary>
        /// Creates an empty named collection for the IStringValue interface
        /// </summary>
        /// <returns>
        /// A collection of <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IStringValue"/>
        /// </returns>
        public IDictionary<string, IStringValue> CreateStringValueNamedCollection()
        {
            // A fresh empty dictionary each call, keyed by name.
            return new Dictionary<string, IStringValue>();
        }

        /// <summary>
        /// Creates the float matrix value.
        /// </summary>
        /// <param name="value">A collection of collection of double values.</param>
        /// <returns>A <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IFloatMatrixValue"/>.</returns>
        public IFloatMatrixValue CreateFloatMatrixValue(System.Collections.Generic.IList<System.Collections.Generic.IList<double>> value)
        {
            // The nested lists are passed to the matrix as given.
            return new FloatMatrixValue(value);
        }

        /// <summary>
        /// Creates the curve value.
        /// </summary>
        /// <param name="xVector">The x vector.</param>
        /// <param name="fcnValues">The FCN values.</param>
        /// <returns>A <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.ICurveValue"/></returns>
        public ICurveValue CreateCurveValue(IVectorValue xVector, IVectorValue fcnValues)
        {
            // No check appears here; any axis size rule rests with the curve constructor.
            return new CurveValue(xVector, fcnValues);
        }
        #endregion

        #region IBooleanContainerFactory interface implementation
        /// <summary>
        /// Creates the boolean vector value.
        /// </summary>
        /// <param name="value">A collection of bool values.</param>
        /// <returns>A <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IBooleanVectorValue"/>.</returns>
        public IBooleanVectorValue CreateBooleanVectorValue(System.Collections.Generic.IList<bool> value)
        {
            // The bool list is stored by the vector as given.
            return new BooleanVectorValue(value);
        }

        /// <summary>
        /// Creates the float container value.
        /// </summary>
        /// <param name="value">A double value.</param>
        /// <returns>An <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IFloatValue"/> with the set scalar value.</returns>
        public IFloatValue CreateFloatValue(double value)
        {
            // The double is wrapped as given, including NaN and infinities.
            return new FloatValue(value);
        }

        /// <summary>
        /// Creates the boolean container value.
        /// </summary>
        /// <param name="value">A bool value.</param>
        /// <returns>An <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IBooleanValue"/> with the set scalar value.</returns>
        public IBooleanValue CreateBooleanValue(bool value)
        {
            // The bool is wrapped as given.
            return new BooleanValue(value);
        }
        #endregion

        #region IBooleanNamedCollectionFactory interface implementation
        /// <summary>
        /// Creates the boolean matrix value.
        /// </summary>
        /// <param name="value">A collection of collection of bool values.</param>
        /// <returns>A <see cref="CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IBooleanMatrixValue"/>.</returns>
        public IBooleanMatrixValue CreateBooleanMatrixValue(System.Collections.Generic.IList<System.Collections.Generic.IList<bool>> value)
        {
            // The nested lists are passed to the matrix as given.
            return new BooleanMatrixValue(value);
        }
        #endregion
        #endregion
    }
}
