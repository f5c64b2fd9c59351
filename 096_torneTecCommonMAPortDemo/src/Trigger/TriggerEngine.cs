/*
 * Filters sampled signals through an optional start trigger and an optional stop trigger, keeping
 * only the samples taken while triggered. HandleSampes walks the timestamps in order and pairs
 * each one with one value per signal. Its triggered and finished state carries over to the next
 * call, so one capture can span many batches. Init clears that state and sets whether capture may
 * restart after a stop. Each call also returns stop timestamps as semicolon-joined attributes. All
 * state is read and changed under one lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace torneTec.Common.MAPortDemo.Trigger
{
    /// <summary>
    /// Separates the Triggerlogic from the functional logic and decouples it for Testing
    /// </summary>

    internal class TriggerEngine
    {
        private readonly object lockObject = new object();
        /// <summary>
        /// Set when a stop fires without retriggering. From then on every call returns empty
        /// results until Init runs.
        /// </summary>
        private bool finished = false;
        private bool retriggering = true;
        /// <summary>
        /// True while samples are being kept; the value persists across calls.
        /// </summary>
        private bool startTriggerOccured = false;

        public TriggerEngine()
        {
            this.StartTrigger = null;
            this.StopTrigger = null;
        }

        public bool Finished
        {
            get
            {
                lock (this.lockObject)
                {
                    return this.finished;
                }
            }
        }

        public Trigger StartTrigger { get; set; }

        public Trigger StopTrigger { get; set; }
        
        /// <summary>
        /// Handles the samples given the current configuration.
        /// </summary>
        public Tuple<IList<double>, IDictionary<string, IList<object>>, IDictionary<string, string>> HandleSampes(IList<double> timeStamps, IDictionary<string, IEnumerable> samples)
        {
            lock (this.lockObject)
            {
                IList<double> timeStampsResult = new List<double>();
                IDictionary<string, IList<object>> valuesResult = new Dictionary<string, IList<object>>();
                // Every input key gets a list up front, so the results have the same keys even
                // when they are empty.
                foreach(var sample in samples)
                {
                    valuesResult.Add(new KeyValuePair<string, IList<object>>(sample.Key, new List<object>()));
                }

                IDictionary<string, string> attributes = new Dictionary<string, string>();

                if (this.finished)
                {
                    return new Tuple<IList<double>, IDictionary<string, IList<object>>, IDictionary<string, string>>(timeStampsResult, valuesResult, attributes);
                }

                // Each signal's values are read through its own enumerator, one value per
                // timestamp.
                Tuple<string, IEnumerator>[] enumerators = new Tuple<string, IEnumerator>[samples.Count];

                int index = 0;
                foreach (var sample in samples)
                {
                    IEnumerator enumerator = sample.Value.GetEnumerator();
                    enumerator.Reset();
                    enumerators[index] = new Tuple<string, IEnumerator>(sample.Key, enumerator);
                    index++;
                }

                IList<double> startTriggerTimeStamps = new List<double>();
                IList<double> stopTriggerTimeStamps = new List<double>();
                IList<double> dataStopTriggerTimeStamps = new List<double>();

                foreach (double timestamp in timeStamps)
                {
                    IDictionary<string, object> currentValues = new Dictionary<string, object>();

                    foreach (var enumerator in enumerators)
                    {
                        // When a signal runs out of values, the signals after it in the map are
                        // also left out of this sample.
                        if (!enumerator.Item2.MoveNext())
                        {
                            break;
                        }
                        currentValues.Add(enumerator.Item1, enumerator.Item2.Current);
                    }

                    // With no start trigger, capture begins at the first sample, and again at the
                    // sample after each stop. The stop trigger is timed from that sample.
                    if (this.StartTrigger == null && !this.startTriggerOccured)
                    {
                        this.startTriggerOccured = true;
                        if (this.StopTrigger != null)
                        {
                            this.StopTrigger.Init(timestamp);
                        }
                    }

                    // The sample on which the start trigger fires is kept, but the stop trigger is
                    // not tested until the next sample.
                    if (!this.startTriggerOccured)
                    {
                        if (this.StartTrigger.Occurred(timestamp, currentValues))
                        {
                            this.startTriggerOccured = true;
                            if (this.StopTrigger != null)
                            {
                                this.StopTrigger.Init(timestamp);
                            }
                        }
                        if (this.startTriggerOccured)
                        {
                            timeStampsResult.Add(timestamp);
                            foreach (var currentValue in currentValues)
                            {
                                valuesResult[currentValue.Key].Add(currentValue.Value);
                            }
                            continue;
                        }
                    }

                    else if (this.startTriggerOccured)
                    {
                        if (this.startTriggerOccured)
                        {
                            timeStampsResult.Add(timestamp);
                            foreach (var currentValue in currentValues)
                            {
                                valuesResult[currentValue.Key].Add(currentValue.Value);
                            }
                        }

                        // The sample on which the stop fires is kept. For example, with no start
                        // trigger, a 0.5 s duration stop, timestamps 0, 0.25, 0.5 and 0.75, and no
                        // retriggering, samples 0, 0.25 and 0.5 are kept, DataStopTimeStamps is
                        // "0.5", and the engine finishes.
                        if (this.StopTrigger != null && this.StopTrigger.Occurred(timestamp, currentValues))
                        {
                            // Only condition stops go into StopTriggerTimeStamps; every stop goes
                            // into DataStopTimeStamps.
                            if (this.StopTrigger.Type == TriggerType.Condition)
                            {
                                stopTriggerTimeStamps.Add(timestamp);
                            }
                            dataStopTriggerTimeStamps.Add(timestamp);
                            this.startTriggerOccured = false;
                            if (this.StartTrigger != null)
                            {
                                // The start trigger is re-armed from the stop time, so a duration
                                // start trigger counts from here.
                                this.StartTrigger.Init(timestamp);
                            }
                            if (!this.retriggering)
                            {
                                this.finished = true;
                                break;
                            }
                        }
                    }
                }

                if (startTriggerTimeStamps.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < startTriggerTimeStamps.Count; i++)
                    {
                        // Values are formatted with the current culture and joined with ';'. For
                        // example, 0.5 and 1 become "0.5;1" where '.' is the decimal point.
                        sb.Append(string.Format("{0}", startTriggerTimeStamps[i]));
                        if (i != startTriggerTimeStamps.Count - 1)
                        {
                            sb.Append(";");
                        }
                    }
                    attributes.Add(new KeyValuePair<string, string>("StartTriggerTimeStamps", sb.ToString()));
                }

                if (stopTriggerTimeStamps.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < stopTriggerTimeStamps.Count; i++)
                    {
                        sb.Append(string.Format("{0}", stopTriggerTimeStamps[i]));
                        if (i != stopTriggerTimeStamps.Count - 1)
                        {
                            sb.Append(";");
                        }
                    }
                    attributes.Add(new KeyValuePair<string, string>("StopTriggerTimeStamps", sb.ToString()));
                }

                if (dataStopTriggerTimeStamps.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < dataStopTriggerTimeStamps.Count; i++)
                    {
                        sb.Append(string.Format("{0}", dataStopTriggerTimeStamps[i]));
                        if (i != dataStopTriggerTimeStamps.Count - 1)
                        {
                            sb.Append(";");
                        }
                    }
                    attributes.Add(new KeyValuePair<string, string>("DataStopTimeStamps", sb.ToString()));
                }
                return new Tuple<IList<double>, IDictionary<string, IList<object>>, IDictionary<string, string>>(timeStampsResult, valuesResult, attributes);
            }
        }

        /// <summary>
        /// Call this before a capture. It clears the triggered and finished state so the next
        /// HandleSampes waits for a start again, but it does not call the triggers' own Init.
        /// </summary>
        public void Init(bool retriggering)
        {
            lock (this.lockObject)
            {
                this.startTriggerOccured = false;
                this.finished = false;
                this.retriggering = retriggering;
            }
        }
    }
}
