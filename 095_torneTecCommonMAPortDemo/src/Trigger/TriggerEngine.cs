/*
 * Cuts captured sample streams into windows bounded by a start trigger and a stop trigger.
 * HandleSampes walks one batch of time stamps together with the per-variable value sequences. It
 * keeps the samples inside a window and reports the stop times as semicolon-separated text.
 * Whether a window is open persists across batches, so one window may span several calls.
 * Init(bool) closes any open window, clears the finished flag and sets whether a new window may
 * open after a stop. Finished, HandleSampes and Init all take the same lock.
 */
using System;
using System.Collections.Generic;
using System.Text;


namespace torneTec.Common.MAPortDemo.Trigger
{
    class TriggerEngine
    {
        private readonly object lockObject = new object();
        /// <summary>
        /// Defaults to true, so until Init is called a stop trigger does not end the capture.
        /// </summary>
        private bool retriggering = true;

        public TriggerEngine()
        {
            StartTrigger = null;
            StopTrigger = null;
        }

        /// <summary>
        /// Set when a stop occurs without retriggering; from then on HandleSampes returns empty
        /// results until Init is called.
        /// </summary>
        private bool finished;
        public bool Finished
        {
            get
            {
                lock (lockObject)
                {
                    return finished;
                }
            }
        }

        public Trigger StartTrigger { get; set; }

        public Trigger StopTrigger { get; set; }

        /// <summary>
        /// True while a window is open; the value is kept between calls.
        /// </summary>
        bool startTriggerOccured;

        public Tuple<IList<double>, IDictionary<string, IList<object>>, IDictionary<string, string>> HandleSampes(
            IList<double> timeStamps, 
            IDictionary<string, System.Collections.IEnumerable> samples)
        {
            lock (lockObject)
            {
                IList<double> triggeredTimeStamps = new List<double>();

                IDictionary<string, IList<object>> triggeredSamples = new Dictionary<string, IList<object>>();
                foreach (var item in samples)
                {
                	triggeredSamples.Add(new KeyValuePair<string, IList<object>>(item.Key, new List<object>()));
                }

                IDictionary<string, string> triggerInformaion = new Dictionary<string, string>();

                // Even after finishing, every input key gets an empty list, so callers see the
                // same keys as in the input.
                if (finished)
                {
                    return new Tuple<IList<double>, IDictionary<string, IList<object>>, IDictionary<string, string>>(triggeredTimeStamps, triggeredSamples, triggerInformaion);
                }

                Tuple<string, System.Collections.IEnumerator>[] iterators = new Tuple<string, System.Collections.IEnumerator>[samples.Count];
                int counter = 0;

                foreach (var item in samples)
                {
                    System.Collections.IEnumerator iterator = item.Value.GetEnumerator();
                    // The enumerators must support Reset, as those of arrays and List<T> do;
                    // iterator-based sequences throw NotSupportedException.
                    iterator.Reset();
                    iterators[counter] = new Tuple<string, System.Collections.IEnumerator>(item.Key, iterator);
                    counter++;
                }

                IList<double> startTriggerTimeStamps = new List<double>();
                IList<double> stopTriggerTimeStamps = new List<double>();
                IList<double> dataStopTimeStamps = new List<double>();

                // Values are paired with time stamps by position: the n-th time stamp takes the
                // n-th element of each sequence.
                foreach (double timestamp in timeStamps)
                {
                    IDictionary<string, object> values = new Dictionary<string, object>();
                    foreach (Tuple<string, System.Collections.IEnumerator> item in iterators)
                    {
                        // Once a sequence runs out, it and the variables after it are left out for
                        // this time stamp, so their output lists end up shorter.
                        if(!item.Item2.MoveNext())
                        {
                            break;
                        }
                        values.Add(item.Item1, item.Item2.Current);
                    }

                    // Without a start trigger, a window opens at the first sample and again at the
                    // sample right after each stop, and the stop trigger's time starts there.
                    if (StartTrigger == null && !startTriggerOccured)
                    {
                        startTriggerOccured = true;
                        StopTrigger?.Init(timestamp);
                    }
                    if (!startTriggerOccured)
                    {
                        // The sample that fires the start trigger is kept but not tested against
                        // the stop trigger; stop testing begins with the next sample.
                        if (StartTrigger.Occurred(timestamp, values))
                        {
                            startTriggerOccured = true;
                            StopTrigger?.Init(timestamp);
                        }
                        if (startTriggerOccured)
                        {
                            triggeredTimeStamps.Add(timestamp);
                            foreach (var item in values)
                            {
                                triggeredSamples[item.Key].Add(item.Value);
                            }
                        }
                    }
                    else
                    {
                        if (startTriggerOccured)
                        {
                            triggeredTimeStamps.Add(timestamp);
                            foreach (var item in values)
                            {
                                triggeredSamples[item.Key].Add(item.Value);
                            }
                        }

                        // The stopping sample is still kept. Take no start trigger, a duration
                        // stop of 0.002, time stamps 0, 0.001, 0.002 and 0.003, and no
                        // retriggering. Then 0 to 0.002 are kept, 0.002 is recorded as the data
                        // stop, finished is set, and 0.003 is never examined.
                        if (StopTrigger != null && StopTrigger.Occurred(timestamp, values))
                        {
                            if (StopTrigger.Type == TriggerType.Condition)
                            {
                                // add the last timestamp where the  the condition is true (meta data)
                                stopTriggerTimeStamps.Add(timestamp);
                            }
                            // add the last timestamp of the captured data (meta data)
                            dataStopTimeStamps.Add(timestamp);
                            startTriggerOccured = false;
                            // Restarts the start trigger's reference time at the stop, so a
                            // duration start trigger measures from there.
                            StartTrigger?.Init(timestamp);

                            if (!retriggering)
                            {
                                finished = true;
                                break;
                            }
                        }
                    }
                }

                // Trigger information
                if (startTriggerTimeStamps.Count > 0)
                {
                    StringBuilder builder = new StringBuilder();
                    for (int i = 0; i < startTriggerTimeStamps.Count; i++)
                    {
                        builder.Append(string.Format("{0}", startTriggerTimeStamps[i]));
                        if (i != startTriggerTimeStamps.Count - 1)
                        {
                            builder.Append(";");
                        }
                    }
                    triggerInformaion.Add(new KeyValuePair<string, string>("StartTriggerTimeStamps", builder.ToString()));
                }
                // Each list becomes one entry with its values joined by ';' and formatted in the
                // current culture, for example "0.002;0.005"; an empty list adds no key.
                if (stopTriggerTimeStamps.Count > 0)
                {
                    StringBuilder builder = new StringBuilder();
                    for (int i = 0; i < stopTriggerTimeStamps.Count; i++)
                    {
                        builder.Append(string.Format("{0}", stopTriggerTimeStamps[i]));
                        if (i != stopTriggerTimeStamps.Count - 1)
                        {
                            builder.Append(";");
                        }
                    }
                    triggerInformaion.Add(new KeyValuePair<string, string>("StopTriggerTimeStamps", builder.ToString()));
                }
                if (dataStopTimeStamps.Count > 0)
                {
                    StringBuilder builder = new StringBuilder();
                    for (int i = 0; i < dataStopTimeStamps.Count; i++)
                    {
                        builder.Append(string.Format("{0}", dataStopTimeStamps[i]));
                        if (i != dataStopTimeStamps.Count - 1)
                        {
                            builder.Append(";");
                        }
                    }
                    triggerInformaion.Add(new KeyValuePair<string, string>("DataStopTimeStamps", builder.ToString()));
                }

                return new Tuple<IList<double>, IDictionary<string, IList<object>>, IDictionary<string, string>>(triggeredTimeStamps, triggeredSamples, triggerInformaion);
            }
        }


        /// <summary>
        /// Call this before a new capture. The triggers themselves are not re-initialized here;
        /// only the window state, the finished flag and the retriggering choice are reset.
        /// </summary>
        public void Init(bool retriggering)
        {
            lock (lockObject)
            {
                startTriggerOccured = false;
                finished = false;
                this.retriggering = retriggering;
            }
        }
    }
}
