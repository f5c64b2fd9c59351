/*
 * Bundles one variable's port metadata with its signal name, default value and error-injection
 * settings. All of these are fixed at construction and exposed read-only, and ToString yields the
 * variable's name.
 */
namespace torneTec.Common.MAPortDemo
{
    internal class InternalVariableInfo
    {
        private readonly ErrorInfo error = null;
        private readonly string signal = null;
        private readonly MAPortVariableInfo variableInfo = null;
        
        private readonly string defaultValue = null;
        private readonly int errorDelay = -1;
        public InternalVariableInfo(MAPortVariableInfo variableInfo, string signal, string defaultValue, ErrorInfo error)
        {
            this.variableInfo = variableInfo;
            this.signal = signal;
            this.error = error;
            this.defaultValue = defaultValue;
        }

        public ErrorInfo Error
        {
            get
            { return error; }
        }

        /// <summary>
        /// Always -1, because only the field initializer sets this field.
        /// </summary>
        public int ErrorDelay => errorDelay;


        public string Signal
        {
            get { return signal; }
        }
        public MAPortVariableInfo VariableInfo
        {
            get
            {
                return variableInfo;
            }
        }

        public string DefaultValue => defaultValue;

        public override string ToString()
        {
            // Throws NullReferenceException if the object was constructed with a null
            // variableInfo.
            return variableInfo.Name;
        }
    }
}
