/*
 * Holds one capture's results in memory: a start time, a map from signal group name to its values,
 * and a metadata string map, all supplied through the constructor. Signal group lookups index the
 * map directly, so an unknown name raises KeyNotFoundException. Events are built anew on each read
 * of Events from the current MetaData, turning three timestamp keys into one event per
 * ';'-separated value, unless the constructor flag makes that getter throw. Because MetaData has a
 * public setter, replacing it changes the events returned by later reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult;
using CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult.Enum;
using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

namespace torneTec.Common.MAPortDemo
{
    public class CaptureResult : ICaptureResult
    {
        /// <summary>
        /// Keyed by signal group name; SignalGroupNames lists these keys, and each lookup method
        /// indexes this map directly.
        /// </summary>
        private readonly IDictionary<string, ISignalGroupValue> signalGroupValues;
        /// <summary>
        /// Fixed at construction; when true, reading Events throws instead of building the list.
        /// </summary>
        private bool eventsThrowException;

        public IList<ICaptureSignalGroup> SignalGroups
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public IList<ICaptureEvent> Events
        {
            get
            {
                if (eventsThrowException)
                {
                    throw new NotImplementedException("Events not implemented");
                }

                // A new list is built on every read, so each caller gets its own copy that follows
                // whatever MetaData holds at that moment.
                return CreateEvents(MetaData);
            }
        }

        /// <summary>
        /// Only the three timestamp keys yield events, one per ';'-separated part; other metadata
        /// entries are skipped.
        /// </summary>
        private IList<ICaptureEvent> CreateEvents(IDictionary<string, string> metaDatas)
        {
            var result = new List<ICaptureEvent>();
            foreach (var metaData in metaDatas)
            {
                var testType = CaptureEventType.IgnoreCaptureEvent;
                var times = metaData.Value;
                switch (metaData.Key)
                {
                    case "StartTriggerTimeStamps":
                        testType = CaptureEventType.StartTiggered;

                        break;
                    case "StopTriggerTimeStamps":
                        testType = CaptureEventType.StopTriggered;

                        break;
                    case "DataStopTimeStamps":
                        testType = CaptureEventType.DataStop;
                        break;
                    default:
                        // Continuing here skips the parsing loop, so a key without a matching case
                        // adds nothing to the result.
                        continue;
                }

                // For example, "0.5;1.25" under StartTriggerTimeStamps gives two StartTiggered
                // events, at 0.5 and 1.25; double.Parse uses the current culture, and an empty
                // part, as from a trailing ';', throws FormatException.
                foreach (var timeValue in times.Split(';'))
                {
                    result.Add(new CaptureEvent(testType, double.Parse(timeValue)));
                }
            }

            return result;
        }

        public CaptureResult(double captureStartTime, IDictionary<string, ISignalGroupValue> signalGroupValues, IDictionary<string, string> metaData, bool eventsThrowException)
        {
            this.eventsThrowException = eventsThrowException;
            this.signalGroupValues = signalGroupValues;
            MetaData = metaData;
            CreateEvents(metaData);
            CaptureStartTime = captureStartTime;
        }

        #region Interface member

        public double CaptureStartTime
        {
            get;
            private set;
        }

        public IDictionary<string, string> MetaData
        {
            get;
            // Assigning a different map here changes what the next read of Events produces.
            set;
        }

        public IList<string> SignalGroupNames
        {
            get
            {
                // ToList copies the keys into a new list, so changes the caller makes to it do not
                // reach the map.
                return signalGroupValues.Keys.ToList();
            }
        }

        [Obsolete]
        public ISignalValue ExtractSignalValue(string signalGroupName, string variableName)
        {
            // Throws KeyNotFoundException when no group has this name.
            return signalGroupValues[signalGroupName].ExtractSignalValue(variableName);
        }

        public ISignalGroupValue GetSignalGroupValue(string signalGroupName)
        {
            return signalGroupValues[signalGroupName];
        }

        [Obsolete]
        public IList<string> GetVariableNames(string signalGroupName)
        {
            return signalGroupValues[signalGroupName].VariableNames;
        }

        public void Open(ICaptureResultReader reader)
        {
            throw new NotImplementedException();
        }

        public void Save(ICaptureResultWriter writer)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
