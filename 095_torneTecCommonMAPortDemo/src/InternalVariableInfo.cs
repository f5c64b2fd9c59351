namespace torneTec.Common.MAPortDemo
{
    /// <summary>
    /// <para>
    /// A description of a signal.
    /// </para>
    /// </summary>
    class InternalVariableInfo
    {
        private readonly ErrorInfo error;
        private readonly string signal;
        private readonly MAPortVariableInfo variableInfo;
        private readonly string defaultValue;
        /// <summary>
        /// Always -1 because no constructor sets it; the delay that decides triggering lives in the
        /// ErrorInfo instance.
        /// </summary>
        private readonly int errorDelay = -1;

        /// <summary>
        /// Initializes a new instance of the <see cref="InternalVariableInfo"/> class.
        /// </summary>
        /// <param name="variableInfo">The description of the variable.</param>
        /// <param name="signal">The name of the signal.</param>
        /// <param name="defaultValue">The default value of the signal.</param>
        /// <param name="error">The error properties of the signal.</param>
        public InternalVariableInfo(MAPortVariableInfo variableInfo, string signal, string defaultValue, ErrorInfo error)
        {
            // Arguments are stored as given with no null checks, so ToString throws if
            // variableInfo was null.
            this.variableInfo = variableInfo;
            this.signal = signal;
            this.error = error;
            this.defaultValue = defaultValue;
        }

        /// <summary>
        /// Gets the error properties of the signal.
        /// </summary>
        public ErrorInfo Error => error;

        /// <summary>
        /// Gets the time in milliseconds after which the error should occur.
        /// </summary>
        public int ErrorDelay => errorDelay;

        /// <summary>
        /// Gets the name of the signal.
        /// </summary>
        public string Signal => signal;

        public MAPortVariableInfo VariableInfo => variableInfo;

        public string DefaultValue => defaultValue;

        /// <summary>
        /// Shows the variable name rather than the signal name, which can differ.
        /// </summary>
        public override string ToString()
        {
            return variableInfo.Name;
        }
    }
}
