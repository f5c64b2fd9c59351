/*
 * Produces a signal as fixed-step samples, taking one value per step from the subclass's Step and
 * advancing its own clock until it catches up with the caller's timestamp. Read returns the latest
 * value. Fetch hands over the pending batch once and clears it, but first lets the configured
 * ErrorInfo throw. StartCapture resets the clocks and uses the task's period as the step. While a
 * capture runs, a pending batch is kept until Fetch takes it. Fetch and Read compute under one
 * shared lock.
 */
using System;
using System.Collections.Generic;
using CYREVIK.XIL.Implementation.Testbench.MAPort.Error;
using CYREVIK.XIL.Interfaces.Testbench.Common.MetaInfo;

namespace torneTec.Common.MAPortDemo.SignalGenerator
{
    internal abstract class BaseSignalGenerator<T> : ISignalGenerator
    {
        private readonly object calculateLock = new object();
        private readonly ErrorInfo error;
        
        /// <summary>
        /// Caller-side time reached so far. A batch covers only the whole steps between this value
        /// and the caller's timestamp.
        /// </summary>
        protected double absolutLastTimeStamp = 0;
        protected bool catureRunning = false;
        protected T lastValue;
        /// <summary>
        /// Time stamped onto the next sample. It starts at the constructor value and restarts at 0
        /// on Reset, separately from absolutLastTimeStamp.
        /// </summary>
        protected double relativeLastTimeStamp = 0;
        /// <summary>
        /// Pending batch of timestamps and values. Null means none is pending, which lets Calculate
        /// run during a capture.
        /// </summary>
        protected Tuple<IList<double>, IList<T>> samples = null;
        private ITaskInfo taskInfo;

        public BaseSignalGenerator(double timestamp, ErrorInfo error)
        {
            this.relativeLastTimeStamp = timestamp;
            this.taskInfo = null;
            this.error = error;
        }

        public BaseSignalGenerator()
        {
            this.relativeLastTimeStamp = 0;
            this.taskInfo = null;
            this.error = new ErrorInfo(ErrorType.None);
        }

        public abstract SignalGeneratorType Type { get; }
        public ITaskInfo TaskInfo
        {
            get 
            {
                return this.taskInfo;
            }
        }

        public void Calculate(double timestamp)
        {
            // During a capture an unfetched batch is kept rather than recomputed, so samples are
            // not overwritten between Fetch calls.
            if (!this.catureRunning || samples == null)
            {
                // The step is the task period in seconds, or 1 ms without a task. A zero period
                // falls back to 0.1.
                double stepTime = (this.TaskInfo != null) ? this.TaskInfo.Period : 1.0 / 1000;
                double relativelastTimeStamp = this.relativeLastTimeStamp;
                double absolutLastTimeStamp = this.absolutLastTimeStamp;

                bool first = false;

                if (stepTime == 0)
                {
                    stepTime = 0.1;
                }
                // Counts the whole steps that fit. From absolute time 0 to timestamp 0.0105 with a
                // step of 0.001, floor(10.5) gives 10 samples.
                int iterations = (int)System.Math.Floor((timestamp - absolutLastTimeStamp) / (stepTime));
                if (iterations <= 0)
                {
                    // Too little time has passed, so the batch is left empty and both clocks stay
                    // unchanged.
                    this.samples = new Tuple<IList<double>, IList<T>>(new double[0], new T[0]);
                    return;
                }



                double[] timeStamps = new double[iterations];
                T[] values = new T[iterations];

                int j = 0;
                while (absolutLastTimeStamp <= timestamp)
                {
                    if (j >= iterations)
                    {
                        break;
                    }

                    timeStamps[j] = relativelastTimeStamp;
                    values[j] = this.Step();
                    relativelastTimeStamp += stepTime;
                    absolutLastTimeStamp += stepTime;
                    first = true;
                    j++;
                }
                this.samples = new Tuple<IList<double>, IList<T>>(timeStamps, values);
                // The clocks and last value are committed only after at least one step, so the
                // next call continues from the last sample produced.
                if (first)
                {
                    this.lastValue = this.samples.Item2[this.samples.Item2.Count - 1];
                    this.absolutLastTimeStamp = absolutLastTimeStamp;
                    this.relativeLastTimeStamp = relativelastTimeStamp;
                }
            }
        }

        public Tuple<IList<double>, IList<T>> Fetch(double timestamp)
        {
            // Checked before the lock is taken; the elapsed time passed in is the relative clock,
            // in seconds.
            if (this.error.TriggerError(this.relativeLastTimeStamp))
            {
                // Only these kinds throw. Any other ErrorType, including None, falls through to a
                // normal fetch.
                switch (this.error.ErrorType)
                {
                    case ErrorType.NotSupportedException:
                        throw new NotSupportedException();
                    case ErrorType.eCOMMON_INVALID_METHODCALL_FETCH:
                        throw new MAPortException_impl(null, 1040, "eCOMMON_INVALID_METHODCALL_FETCH", 0, "eCOMMON_INVALID_METHODCALL_FETCH");
                    case ErrorType.eCOMMON_INVALID_STATE_CHANGE:
                        throw new MAPortException_impl(null, 1043, "eCOMMON_INVALID_STATE_CHANGE", 0, "eCOMMON_INVALID_STATE_CHANGE");
                    case ErrorType.eCOMMON_INVALID_STATE_FETCH:
                        throw new MAPortException_impl(null, 1042, "eCOMMON_INVALID_STATE_FETCH", 0, "eCOMMON_INVALID_STATE_FETCH");
                    case ErrorType.TestBenchErrorCode100:
                        throw new MAPortException_impl(null, 100, "100", 0, "100");
                }
            }

            lock (this.calculateLock)
            {
                this.Calculate(timestamp);
            
                Tuple<IList<double>, IList<T>> result = this.samples;
                // Clearing the batch hands it to this caller alone. A second Fetch with no time
                // passed computes zero steps and returns an empty batch.
                this.samples = null;
                return result;
            }
        }

        internal abstract T Step();

        public virtual T Read(double timestamp)
        {
            lock (this.calculateLock)
            { 
                this.Calculate(timestamp);
                T lastValue = this.lastValue;
                // Outside a capture the batch just computed is replaced by empty lists, and only
                // the last value survives.
                if (!this.catureRunning)
                {
                    this.samples = new Tuple<IList<double>, IList<T>>(new List<double>(), new List<T>());
                }
                return lastValue;
            }
        }

        public virtual void Reset(double timestamp)
        {
            this.absolutLastTimeStamp = timestamp;
            this.relativeLastTimeStamp = 0;
            this.samples = null;
        }

        public void StartCapture(double timestamp, ITaskInfo taskInfo)
        {
            // Reset comes first, so the capture's samples start at relative time 0 from this
            // timestamp.
            this.Reset(timestamp);
            this.taskInfo = taskInfo;
            this.catureRunning = true;
        }

        public void StopCapture()
        {
            this.catureRunning = false;
            // With the task cleared, later steps fall back to 1 ms.
            this.taskInfo = null;
        }

        /// <summary>
        /// Does nothing by default; subclasses can override it to accept written values.
        /// </summary>
        public virtual void Write(T value)
        {
        }
    }
}
