/*
 * Aligns the samples of several signal group containers into common rows. The first container's
 * timestamps are the reference, and a row is kept only when the timestamp matcher reports a match
 * in every container. For each kept row, the values at the matched indices are appended per
 * variable. After any match, the leading entries up to the last matched index are cut from each
 * container, so later samples remain for the next call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

namespace torneTec.Common.XILAPIAccess.Wrapper
{
    internal class MeasurementDataAligner : XIL.IMeasurementDataAligner
    {
        private readonly XIL.ITimestampMatcher timestampMatcher;

        public MeasurementDataAligner(XIL.ITimestampMatcher timestampMatcher)
        {
            this.timestampMatcher = timestampMatcher;
        }

        [Obsolete]
        public FilteredMeasurementData GetFilteredMeasurementData(XIL.ISignalGroupValuesWrapper signalGroupValuesWrapper)
        {
            var filterdResult = new FilteredMeasurementData();
            double[] referenceTimestampArray = CreateReferenceTimestampArray(signalGroupValuesWrapper);
            // The matcher writes into tempIndexArray on every attempt. Its indices are copied here
            // only on a full match, so this array holds the indices of the last kept row.
            int[] timestampIndexArray = new int[signalGroupValuesWrapper.SignalGroupValueContainers.Count];
            int[] tempIndexArray = new int[signalGroupValuesWrapper.SignalGroupValueContainers.Count];
            // Snapshot copies of each container's timestamps, in the same container order that the
            // index arrays use.
            double[][] timestampArray = GetTimestampArray(signalGroupValuesWrapper);
            bool anyRowMatched = false;

            foreach (double referenceTimestamp in referenceTimestampArray)
            {
                if (TimestampHasCloseEnoughOtherTimestamps(timestampArray, referenceTimestamp, tempIndexArray))
                {
                    anyRowMatched = true;
                    Array.Copy(tempIndexArray, timestampIndexArray, tempIndexArray.Length);
                    filterdResult.Timestamps.Add(referenceTimestamp);
                    AppendSignalValueToResult(signalGroupValuesWrapper, timestampIndexArray, filterdResult);
                }
            }
            // Without any match nothing is removed, so the containers keep all their samples for a
            // later call.
            if (anyRowMatched)
            {
                RemoveSignalValuesFromContainer(signalGroupValuesWrapper, timestampIndexArray);
            }
            return filterdResult;
        }

        private double[] CreateReferenceTimestampArray(XIL.ISignalGroupValuesWrapper signalGroupValuesWrapper)
        {
            // First throws InvalidOperationException when there are no containers.
            XIL.ISignalGroupValueContainer referenceContainer = signalGroupValuesWrapper.SignalGroupValueContainers.First();

            var referenceTimestampArray = new double[referenceContainer.Timestamps.Count];
            referenceContainer.Timestamps.CopyTo(referenceTimestampArray);
            return referenceTimestampArray;
        }

        private double[][] GetTimestampArray(XIL.ISignalGroupValuesWrapper signalGroupValuesWrapper)
        {
            int numberOfSignalGroupValueContainers = signalGroupValuesWrapper.SignalGroupValueContainers.Count;
            double[][] timestampArray = new double[numberOfSignalGroupValueContainers][];
            int containerIndex = 0;
            foreach (XIL.ISignalGroupValueContainer container in signalGroupValuesWrapper.SignalGroupValueContainers)
            {
                List<double> currentTimestamps = container.Timestamps;
                timestampArray[containerIndex] = new double[currentTimestamps.Count];
                currentTimestamps.CopyTo(timestampArray[containerIndex]);
                containerIndex++;
            }
            return timestampArray;
        }

        /// <summary>
        /// Each variable gets an empty typed enumerable the first time it appears, and values are
        /// then appended in row order. Entry k of every variable therefore belongs to
        /// Timestamps[k].
        /// </summary>
        [Obsolete]
        private void AppendSignalValueToResult(XIL.ISignalGroupValuesWrapper signalGroupValuesWrapper, int[] indexArray, FilteredMeasurementData filteredResult)
        {
            int valueContainerListIndex = 0;
            foreach (XIL.ISignalGroupValueContainer container in signalGroupValuesWrapper.SignalGroupValueContainers)
            {
                int index = indexArray[valueContainerListIndex];
                Dictionary<string, Tuple<DataType, IEnumerable>> containerValues = container.GetSignalValuesByIndex(index);
                foreach (string varName in containerValues.Keys)
                {
                    Tuple<DataType, IEnumerable> currentValue = containerValues[varName];
                    DataType currentType = currentValue.Item1;
                    if (!filteredResult.SignalValues.TryGetValue(varName, out Tuple<DataType, IEnumerable> currentResult))
                    {
                        IEnumerable emptyEnumerable = XIL.EnumerableOperations.CreateEmptyEnumerable(currentType);
                        filteredResult.SignalValues.Add(varName, new Tuple<DataType, IEnumerable>(currentType, emptyEnumerable));
                    }
                    XIL.EnumerableOperations.AppendItemsToEnumerable(filteredResult.SignalValues[varName].Item2, currentType, currentValue.Item2);
                }
                valueContainerListIndex++;
            }
        }

        /// <summary>
        /// Removes indexInContainer + 1 leading timestamps and values from each container; for
        /// example, a last match at index 3 drops entries 0..3. The position in indexArray advances
        /// only past containers that had timestamps.
        /// </summary>
        [Obsolete]
        private void RemoveSignalValuesFromContainer(XIL.ISignalGroupValuesWrapper signalGroupValuesWrapper, int[] indexArray)
        {
            int index = 0;
            foreach (XIL.ISignalGroupValueContainer container in signalGroupValuesWrapper.SignalGroupValueContainers)
            {
                int indexInContainer = indexArray[index];
                if (container.Timestamps.Count != 0)
                {
                    container.Timestamps.RemoveRange(0, indexInContainer + 1);
                    foreach (string varName in container.VariableNames)
                    {
                        Tuple<DataType, IEnumerable> currentValue = container.GetSignalValues(varName);
                        XIL.EnumerableOperations.RemoveItemsFromEnumerable(container.GetSignalValues(varName).Item2, currentValue.Item1, indexInContainer + 1);
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// The count is compared with the number of all containers, the reference one included, so
        /// a row needs a match in every container.
        /// </summary>
        private bool TimestampHasCloseEnoughOtherTimestamps(double[][] timeStampList, double referenceTimestamp, int[] indexList)
        {
            int matchingContainerCount = timestampMatcher.GetNumberOfMatchingTimestamps(timeStampList, referenceTimestamp, indexList);
            return matchingContainerCount == timeStampList.Length;
        }
    }
}
