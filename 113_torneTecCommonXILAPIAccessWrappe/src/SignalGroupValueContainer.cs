/*
 * Accumulates successive signal group samples into one timestamp list plus one typed value
 * sequence per variable name. Each store first compares the incoming time axis with the cached
 * timestamps through the monotony helper and clears the whole cache on a violation, then appends
 * the new timestamps and values. Lookups by name, or by sample index across all variables, read
 * from this cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;
using ApiException = torneTec.Common.XILAPIAccess.Common.Exception.APIException;
using ErrorCode = torneTec.Common.XILAPIAccess.Exception.ErrorCode;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
    internal class SignalGroupValueContainer : ISignalGroupValueContainer
    {
        #region Fields
        /// <summary>
        /// Decides whether new time values break strict monotony against the cached ones, which
        /// triggers a full reset.
        /// </summary>
        private readonly IMonotonyHelper monotonyHelper;
        /// <summary>
        /// Time axis values appended from every stored batch in arrival order.
        /// </summary>
        private readonly List<double> timestamps;
        /// <summary>
        /// Per variable: the data type seen first for that name and the sequence holding its
        /// values.
        /// </summary>
        [Obsolete]
        private readonly Dictionary<string, Tuple<DataType, IEnumerable>> signalValues;
        #endregion

        #region Constructor
        [Obsolete]
        public SignalGroupValueContainer(IMonotonyHelper monotonyHelper)
        {
            this.monotonyHelper = monotonyHelper;
            timestamps = new List<double>();
            signalValues = new Dictionary<string, Tuple<DataType, IEnumerable>>();
        }
        #endregion

        #region Properties

        public List<double> Timestamps => timestamps;

        [Obsolete]
        public IReadOnlyCollection<string> VariableNames => signalValues.Keys;

        #endregion

        #region Methods

        /// <summary>
        /// The order matters: the cache is cleared before appending, so a batch that restarts time
        /// begins a fresh cache and is not mixed with old data.
        /// </summary>
        [Obsolete]
        public void StoreNewSignalGroupValues(ISignalGroupValue signalGroupValue)
        {
            ClearDataCacheOnMonotonyViolation(signalGroupValue);
            AddNewTimestampValuesToCache(signalGroupValue);
            AddNewFunctionValuesToCache(signalGroupValue);
        }

        [Obsolete]
        public Tuple<DataType, IEnumerable> GetSignalValues(string signalName)
        {
            // An unknown name throws, with the parameter name as the message.
            if (!signalValues.TryGetValue(signalName, out var values))
            {
                throw new ArgumentException(nameof(signalName));
            }

            return values;
        }

        [Obsolete]
        public Dictionary<string, Tuple<DataType, IEnumerable>> GetSignalValuesByIndex(int index)
        {
            var result = new Dictionary<string, Tuple<DataType, IEnumerable>>();
            foreach (var key in VariableNames)
            {
                var signalValue = signalValues[key];
                var signalValuesForVariableName =
                    EnumerableOperations.GetItemFromEnumerableByIndex(signalValue.Item2, signalValue.Item1, index);
                result.Add(key, new Tuple<DataType, IEnumerable>(signalValue.Item1, signalValuesForVariableName));
            }
            return result;
        }


        #region Private

        [Obsolete]
        private void ClearDataCacheOnMonotonyViolation(ISignalGroupValue signalGroupValue)
        {
            // The time axis must be a float vector; otherwise `GetXAxis` throws before anything is
            // cleared.
            var xVector = GetXAxis(signalGroupValue).Value.ToList();
            if (!monotonyHelper.NewValuesViolateStrictMonotony(timestamps, xVector))
            {
                return;
            }
            // Timestamps and values are cleared together, so no values are left from before the
            // reset.
            timestamps.Clear();
            signalValues.Clear();
        }

        [Obsolete]
        private void AddNewFunctionValuesToCache(ISignalGroupValue signalGroupValue)
        {
            var monoVectorValues = signalGroupValue.YVectors;
            // When the first Y vector carries a name, each Y vector is stored under its own
            // attribute name; otherwise each variable name of the group is extracted separately.
            // For example, Y vectors named "a" and "b" go to keys "a" and "b".
            if (monoVectorValues.Count > 0 && !string.IsNullOrEmpty(monoVectorValues[0].Attributes.Name))
            {
                foreach (var value in monoVectorValues)
                {
                    var variableName = value.Attributes.Name;
                    AddSignalValues(value, variableName);
                }
            }
            else
            {
                foreach (var variableName in signalGroupValue.VariableNames)
                {
                    var signalValue = signalGroupValue.ExtractSignalValue(variableName);
                    AddSignalValues(signalValue.FcnValues, variableName);
                }
            }
        }

        private void AddNewTimestampValuesToCache(ISignalGroupValue signalGroupValue)
        {
            var xVector = GetXAxis(signalGroupValue);
            timestamps.AddRange(xVector.Value);
        }

        [Obsolete]
        private void AddSignalValues(IVectorValue vectorValue, string variableName)
        {
            // The first time a name is seen, an empty sequence of that vector's type is created
            // and keyed by that name.
            if (!signalValues.ContainsKey(variableName))
            {
                signalValues.Add(variableName, new Tuple<DataType, IEnumerable>(vectorValue.Type, EnumerableOperations.CreateEmptyEnumerable(vectorValue.Type)));
            }

            // Five vector types are accepted. A declared type whose runtime interface does not
            // match throws `ArgumentException`; any other type throws `NotSupportedException`.
            switch (vectorValue.Type)
            {
                case DataType.BOOL_VEC:
                    if (!(vectorValue is IBooleanVectorValue vector))
                    {
                        throw new ArgumentException(string.Format(Resource.SignalGroupValueContainer_AddSignalValues_YVector_is_not_type_of_, vectorValue.Type));
                    }
                    // Appending uses the type stored for the name, which is the type seen when the
                    // entry was first created.
                    EnumerableOperations.AppendItemsToEnumerable(signalValues[variableName].Item2, signalValues[variableName].Item1, vector.Value);
                    break;
                case DataType.R8_VEC:
                    if (!(vectorValue is IFloatVectorValue floatVector))
                    {
                        throw new ArgumentException(string.Format(Resource.SignalGroupValueContainer_AddSignalValues_YVector_is_not_type_of_, vectorValue.Type));
                    }
                    EnumerableOperations.AppendItemsToEnumerable(signalValues[variableName].Item2, signalValues[variableName].Item1, floatVector.Value);
                    break;
                case DataType.I8_VEC:
                    if (!(vectorValue is IIntVectorValue intVector))
                    {
                        throw new ArgumentException(string.Format(Resource.SignalGroupValueContainer_AddSignalValues_YVector_is_not_type_of_, vectorValue.Type));
                    }
                    EnumerableOperations.AppendItemsToEnumerable(signalValues[variableName].Item2, signalValues[variableName].Item1, intVector.Value);
                    break;
                case DataType.UI8_VEC:
                    if (!(vectorValue is IUintVectorValue uintVector))
                    {
                        throw new ArgumentException(string.Format(Resource.SignalGroupValueContainer_AddSignalValues_YVector_is_not_type_of_, vectorValue.Type));
                    }
                    EnumerableOperations.AppendItemsToEnumerable(signalValues[variableName].Item2, signalValues[variableName].Item1, uintVector.Value);
                    break;
                case DataType.STR_VEC:
                    if (!(vectorValue is IStringVectorValue stringVector))
                    {
                        throw new ArgumentException(string.Format(Resource.SignalGroupValueContainer_AddSignalValues_YVector_is_not_type_of_, vectorValue.Type));
                    }
                    EnumerableOperations.AppendItemsToEnumerable(signalValues[variableName].Item2, signalValues[variableName].Item1, stringVector.Value);
                    break;
                default:
                    throw new NotSupportedException(string.Format(Resource.SignalGroupValueContainer_AddSignalValues_Data_type__s_not_supported_, vectorValue.Type));
            }
        }

        private IFloatVectorValue GetXAxis(ISignalGroupValue signalGroupValue)
        {
            // Only float vectors are accepted as the time axis; anything else fails with
            // `StoreValuesFailed`.
            if (!(signalGroupValue.XVector is IFloatVectorValue xVector))
            {
                throw new ApiException(
                    Resource.SignalGroupValueContainer_Update_XVector_is_no_IFloatVectorValue__Only_float_values_are_supported_for_time_axis_, ErrorCode.StoreValuesFailed);
            }
            return xVector;
        }

        #endregion

        #endregion
    }
}
