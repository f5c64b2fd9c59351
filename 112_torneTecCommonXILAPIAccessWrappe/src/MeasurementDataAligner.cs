/*
 * Aligns samples from several signal group containers and keeps only the moments that appear in
 * every container. The first container's timestamps are the reference. For each reference, the
 * timestamp matcher counts how many containers hold a close-enough sample, using an index array
 * that the code then treats as the matched position in each container. Each fully matched moment
 * adds one timestamp and the values at those positions to the result. Afterwards each non-empty
 * container drops its samples up to its last matched position, so later samples wait for the next
 * call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;
using torneTec.Common.XILAPIAccess.Wrapper.XIL;

namespace torneTec.Common.XILAPIAccess.Wrapper
{
    internal class MeasurementDataAligner : IMeasurementDataAligner
    {
        public MeasurementDataAligner(ITimestampMatcher timestampMatcher)
        {
            this.timestampMatcher = timestampMatcher;
        }

        /// <summary>
        /// There must be at least one container, because the reference comes from the first one.
        /// When no reference matches in every container, the result is empty and the containers are
        /// left untouched.
        /// </summary>
        [Obsolete]
        public FilteredMeasurementData GetFilteredMeasurementData(ISignalGroupValuesWrapper signalGroupValuesWrapper)
        {
            var filteredMeasurementData = new FilteredMeasurementData();
            var referenceTimestampArray = CreateReferenceTimestampArray(signalGroupValuesWrapper);
            // Holds the indices of the last accepted match. It stays all zeros if nothing matched,
            // and then the removal step is skipped so no container loses samples.
            var indexArray = new int[signalGroupValuesWrapper.SignalGroupValueContainers.Count];
            // The matcher receives this array for every reference timestamp. Its contents are
            // copied to indexArray only after a full match, so a partial match never changes the
            // recorded positions.
            var previousIndexArray = new int[signalGroupValuesWrapper.SignalGroupValueContainers.Count];
            // Snapshot of each container's timestamps. Row k belongs to the k-th container in
            // enumeration order, which is the same slot order the index arrays use.
            var timeStampsArray = GetTimestampArray(signalGroupValuesWrapper);
            foreach (var referenceTimestamp in referenceTimestampArray)
            {
                if (TimestampHasCloseEnoughOtherTimestamps(timeStampsArray, referenceTimestamp, previousIndexArray))
                {
                    Array.Copy(previousIndexArray, indexArray, previousIndexArray.Length);
                    filteredMeasurementData.Timestamps.Add(referenceTimestamp);
                    AppendSignalValueToResult(signalGroupValuesWrapper, indexArray, filteredMeasurementData);
                }
            }

            if (filteredMeasurementData.Timestamps.Count > 0)
            {
                RemoveSignalValuesFromContainer(signalGroupValuesWrapper, indexArray);
            }
            return filteredMeasurementData;
        }

        /// <summary>
        /// Copies the timestamps so the loop runs over a fixed array. First throws
        /// InvalidOperationException when there are no containers.
        /// </summary>
        private double[] CreateReferenceTimestampArray(ISignalGroupValuesWrapper signalGroupValuesWrapper)
        {
            var container =
                signalGroupValuesWrapper.SignalGroupValueContainers.First();
            var referenceTimestampArray = new double[container.Timestamps.Count];
            container.Timestamps.CopyTo(referenceTimestampArray);
            return referenceTimestampArray;
        }

        private double[][] GetTimestampArray(ISignalGroupValuesWrapper signalGroupValuesWrapper)
        {
            var numberOfContainers = signalGroupValuesWrapper.SignalGroupValueContainers.Count;
            var timestampArray = new double[numberOfContainers][];
            var containerIndex = 0;
            foreach (var container in signalGroupValuesWrapper.SignalGroupValueContainers)
            {
                var timestamps = container.Timestamps;
                timestampArray[containerIndex] = new double[timestamps.Count];
                timestamps.CopyTo(timestampArray[containerIndex]);
                containerIndex++;
            }
            return timestampArray;
        }

        /// <summary>
        /// For each container, reads the values at its matched index and appends them under their
        /// signal name. The first time a name is seen, an empty collection of that signal's type is
        /// created. A name present in several containers gathers values from each, in container
        /// order.
        /// </summary>
        [Obsolete]
        private void AppendSignalValueToResult(ISignalGroupValuesWrapper signalGroupValuesWrapper,
                                               int[] indexArray, FilteredMeasurementData filteredResult)
        {
            var indexArrayIndex = 0;
            foreach (var container in signalGroupValuesWrapper.SignalGroupValueContainers)
            {
                var index = indexArray[indexArrayIndex];
                var dictionary = container.GetSignalValuesByIndex(index);
                foreach (var key in dictionary.Keys)
                {
                    var valueTuple = dictionary[key];
                    var eType = valueTuple.Item1;
                    Tuple<DataType, IEnumerable> valueDataResult;
                    if (!filteredResult.SignalValues.TryGetValue(key, out valueDataResult))
                    {
                        var valueData = EnumerableOperations.CreateEmptyEnumerable(eType);
                        filteredResult.SignalValues.Add(key, new Tuple<DataType, IEnumerable>(eType, valueData));
                    }
                    EnumerableOperations.AppendItemsToEnumerable(filteredResult.SignalValues[key].Item2, eType, valueTuple.Item2);
                }
                ++indexArrayIndex;
            }
        }

        /// <summary>
        /// Removes everything up to and including the last matched sample. For example, a last
        /// index of 4 removes 5 timestamps and the first 5 values of every variable. Empty
        /// containers are skipped.
        /// </summary>
        [Obsolete]
        private void RemoveSignalValuesFromContainer(ISignalGroupValuesWrapper signalGroupValuesWrapper,
                                                     int[] indexArray)
        {
            var indexArrayIndex = 0;
            foreach (var container in signalGroupValuesWrapper.SignalGroupValueContainers)
            {
                var index = indexArray[indexArrayIndex];
                if (container.Timestamps.Count > 0)
                {
                    container.Timestamps.RemoveRange(0, (index + 1));
                    foreach (var variableName in container.VariableNames)
                    {
                        var signalValues = container.GetSignalValues(variableName);
                        EnumerableOperations.RemoveItemsFromEnumerable(container.GetSignalValues(variableName).Item2, signalValues.Item1,
                                                                       index + 1);
                    }
                    ++indexArrayIndex;
                }
            }
        }

        /// <summary>
        /// A reference is accepted only when the match count equals the number of rows, which means
        /// a match in every container, including the reference's own.
        /// </summary>
        private bool TimestampHasCloseEnoughOtherTimestamps(double[][] timeStampList, double referenceTimestamp, int[] indexList)
        {
            var numberOfMatchingTimestamps = timestampMatcher.GetNumberOfMatchingTimestamps(timeStampList, referenceTimestamp, indexList);
            return numberOfMatchingTimestamps == timeStampList.Length;
        }

        private readonly ITimestampMatcher timestampMatcher;
    }
}
