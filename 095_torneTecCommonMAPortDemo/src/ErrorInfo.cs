namespace torneTec.Common.MAPortDemo
{
    /// <summary>
    /// A description for the error simulation feature.
    /// </summary>
    class ErrorInfo
    {
        /// <summary>
        /// -1 is the sentinel for no delay; other values are milliseconds.
        /// </summary>
        private readonly int errorDelay;
        private bool errorOccured;

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorInfo"/> class.
        /// </summary>
        /// <param name="errorType">The type of the error, for example, a short or open error.</param>
        /// <param name="errorDelay">The time in milliseconds after which the error should occur.</param>
        public ErrorInfo(ErrorType errorType = ErrorType.None, int errorDelay = -1)
        {
            this.errorDelay = errorDelay;
            ErrorType = errorType;
        }

        public ErrorType ErrorType { get; set; }

        /// <summary>
        /// Checks whether the error should be triggered at the given time.
        /// </summary>
        /// <param name="timeSpan">The elapsed time in seconds.</param>
        /// <returns>True if no delay is set, or if the delay time was exceeded and the error has not been triggered before; otherwise false.</returns>
        public bool TriggerError(double timeSpan)
        {
            // A delay of -1 means the error fires on every call, not just once.
            if (errorDelay == -1)
                return true;
            // Elapsed seconds are scaled to milliseconds to match the delay, so a delay of 1500
            // fires once the time passes 1.5 s.
            if (timeSpan * 1000 > errorDelay && !errorOccured)
            {
                // Latches the error so later calls return false after the first trigger.
                errorOccured = true;
                return true;
            }
            else
                return false;
        }
    }
}
