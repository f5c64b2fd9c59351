/*
 * Produces values of type T by calling Step once per sampling period, from the next due time up to
 * a requested timestamp. Calculate fills the shared samples batch and lastValue, Fetch hands the
 * batch over and clears it, and Read returns only the latest value. StartCapture restarts the time
 * base with a task's period, and StopCapture drops the task. Subclasses supply Step.
 */
using CYREVIK.XIL.Implementation.Testbench.MAPort.Error;
using CYREVIK.XIL.Interfaces.Testbench.Common.MetaInfo;
using System;
using System.Collections.Generic;

namespace torneTec.Common.MAPortDemo.SignalGenerator
{
    abstract class BaseSignalGenerator<T> : ISignalGenerator
    {
        private readonly object calculateLock = new object();

        public BaseSignalGenerator(double timestamp, ErrorInfo error)
        {
            relativeLastTimeStamp = timestamp;
            taskInfo = null;

            this.error = error;
        }

        /// <summary>
        /// The switch in Fetch has no case for ErrorType.None, so an instance built this way never
        /// throws from it.
        /// </summary>
        public BaseSignalGenerator()
        {
            relativeLastTimeStamp = 0.0;
            taskInfo = null;

            error = new ErrorInfo(ErrorType.None, -1);
        }

        protected double absolutLastTimeStamp;
        protected bool catureRunning;
        private readonly ErrorInfo error;
        protected T lastValue;
        protected double relativeLastTimeStamp;
        protected Tuple<IList<double>, IList<T>> samples;
        private ITaskInfo taskInfo;

        public abstract SignalGeneratorType Type { get; }

        public ITaskInfo TaskInfo => taskInfo;

        /// <summary>
        /// During capture a computed batch is left untouched and later calls skip generation until
        /// Fetch takes it; with capture off, every call regenerates and replaces the batch.
        /// </summary>
        public void Calculate(double timestamp)
        {
            if (!catureRunning || samples == null)
            {
                // The period comes from the capture task and is 0.001 without one; a task period
                // of zero is replaced by 0.1.
                double period = TaskInfo?.Period ?? 0.001;
                double relativeTimestamp = relativeLastTimeStamp;
                double abosolutTimestamp = absolutLastTimeStamp;
                bool atLeastOneSampleCreated = false;

                if (period == 0.0)
                {
                    period = 0.1;
                }

                // Counts the whole periods since the next due sample time: next time 1.000,
                // timestamp 1.0035 and period 0.001 give floor(3.5) = 3 samples, at 1.000, 1.001
                // and 1.002.
                int measuringPoints = (int)Math.Floor((timestamp - abosolutTimestamp) / period);

                // When nothing is due yet, an empty batch replaces any pending one, and the time
                // bases and lastValue stay as they were.
                if (measuringPoints <= 0)
                {
                    samples = new Tuple<IList<double>, IList<T>>(new double[0], new T[0]);
                    return;
                }
                double[] timeStamps = new double[measuringPoints];
                T[] values = new T[measuringPoints];
                int counter = 0;

                while (abosolutTimestamp <= timestamp)
                {
                    if (counter >= measuringPoints)
                    {
                        break;
                    }
                    timeStamps[counter] = relativeTimestamp;
                    values[counter] = Step();
                    relativeTimestamp += period;
                    abosolutTimestamp += period;
                    atLeastOneSampleCreated = true;
                    counter++;
                }

                samples = new Tuple<IList<double>, IList<T>>(timeStamps, values);
                // Moves both time bases past the last sample, so the example above continues at
                // 1.003 on the next call.
                if (atLeastOneSampleCreated)
                {
                    lastValue = samples.Item2[samples.Item2.Count - 1];
                    absolutLastTimeStamp = abosolutTimestamp;
                    relativeLastTimeStamp = relativeTimestamp;
                }
            }
        }

        public Tuple<IList<double>, IList<T>> Fetch(double timestamp)
        {

            // The injected error is checked first, against the relative time of the next sample;
            // each handled ErrorType throws an exception with its own fixed code.
            if (error.TriggerError(relativeLastTimeStamp))
            {
                switch (error.ErrorType)
                {
                    case ErrorType.NotSupportedException:
                        throw new System.NotSupportedException();

                    case ErrorType.eCOMMON_INVALID_METHODCALL_FETCH: 
                        throw new MAPortException_impl(null,
                            1040,
                            "eCOMMON_INVALID_METHODCALL_FETCH",
                            0,
                            "eCOMMON_INVALID_METHODCALL_FETCH");

                    case ErrorType.eCOMMON_INVALID_STATE_CHANGE:
                        throw new MAPortException_impl(null,
                            1043,
                            "eCOMMON_INVALID_STATE_CHANGE",
                            0,
                            "eCOMMON_INVALID_STATE_CHANGE");

                    case ErrorType.eCOMMON_INVALID_STATE_FETCH:
                        throw new MAPortException_impl(null,
                            1042,
                            "eCOMMON_INVALID_STATE_FETCH",
                            0,
                            "eCOMMON_INVALID_STATE_FETCH");

                    case ErrorType.TestBenchErrorCode100:
                        throw new MAPortException_impl(null,
                            100,
                            "100",
                            0,
                            "100");
                }
            }

            lock (calculateLock)
            {
                Calculate(timestamp);

                var result = samples;
                // Clearing the batch makes the next call generate from where this batch ended, so
                // no sample is handed out twice.
                samples = null;

                return result;
            }
        }

        /// <summary>
        /// If no new period has elapsed, this returns the previous value, which is the default of T
        /// before the first sample.
        /// </summary>
        public virtual T Read(double timestamp)
        {
            lock (calculateLock)
            {
                Calculate(timestamp);

                var result = lastValue;

                if (!catureRunning)
                {
                    // drop selected samples after capturing is stopped
                    samples = new Tuple<IList<double>, IList<T>>(new List<double>(), new List<T>());
                }

                return result;
            }
        }

        public virtual void Reset(double timestamp)
        {
            absolutLastTimeStamp = timestamp;
            relativeLastTimeStamp = 0.0;
            samples = null;
        }

        public void StartCapture(double timestamp, ITaskInfo taskInfo)
        {
            Reset(timestamp);
            this.taskInfo = taskInfo;

            catureRunning = true;
        }

        /// <summary>
        /// Without a task, Calculate falls back to the 0.001 period; the time bases are left as
        /// they are.
        /// </summary>
        public void StopCapture()
        {
            catureRunning = false;
            taskInfo = null;
        }

        public virtual void Write(T value)
        {
        }

        /// <summary>
        /// Yields the next sample. Calculate calls it once per period, and vector and matrix
        /// generators call it directly for their elements.
        /// </summary>
        internal abstract T Step();
    }
}
