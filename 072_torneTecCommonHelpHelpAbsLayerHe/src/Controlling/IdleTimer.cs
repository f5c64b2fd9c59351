/*
 * Raises TimeoutReached every timeout milliseconds while running. Reset restarts the countdown, so
 * activity can postpone the next event. The event is raised from the System.Timers.Timer callback,
 * which runs on a thread-pool thread.
 */
using System;
using System.Timers;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;

namespace torneTec.Common.Help.HelpAbsLayerHelper.Controlling
{
    public class IdleTimer
    {
        private readonly ILogger logger;
        private readonly Timer timer;

        public IdleTimer(ILogger logger, int timeout)
        {
            this.logger = logger;
            timer = new Timer(timeout);
        }

        /// <summary>
        /// Setting this to true starts the timer without attaching OnIdleTimeReached. Only Start
        /// attaches that handler.
        /// </summary>
        public bool Enabled
        {
            get => timer.Enabled;
            set => timer.Enabled = value;
        }

        public event EventHandler TimeoutReached;

        public void Start()
        {
            timer.Enabled = true;
            timer.AutoReset = true;
            timer.Elapsed += OnIdleTimeReached;
            timer.Start();
            logger.Log("start", MessageType.Info);
        }

        public void Stop()
        {
            if (!timer.Enabled)
            {
                return;
            }

            timer.Stop();
            Enabled = false;
            logger.Log("stopped", MessageType.Info);
        }

        /// <summary>
        /// Restarting puts the next firing a full interval from now. A stopped timer is left
        /// stopped.
        /// </summary>
        public void Reset()
        {
            if (!timer.Enabled)
            {
                return;
            }

            timer.Stop();
            timer.Start();
            Enabled = true;
            logger.Log("reset", MessageType.Info);
        }

        public void OnIdleTimeReached(object sender, ElapsedEventArgs e)
        {
            TimeoutReached?.Invoke(this, e);
        }
    }
}
