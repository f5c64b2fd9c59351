/*
 * Describes an error to inject into signal fetching, as an error kind plus an optional delay in
 * milliseconds, and decides on each call whether the error fires now. Without a delay it fires on
 * every call. With a delay it fires once, the first time the elapsed time passes the delay.
 */
using System;

namespace torneTec.Common.MAPortDemo
{
    internal enum ErrorType
    {
        None = 0,
        eCOMMON_INVALID_METHODCALL_OPERATE = 1039,
        /// <summary>
        /// Implicitly 1040, one past the member before it. This is the code the signal generator
        /// throws for this kind.
        /// </summary>
        eCOMMON_INVALID_METHODCALL_FETCH,

        eCOMMON_INVALID_STATE_RESET = 1041,
        /// <summary>
        /// Implicitly 1042, and eCOMMON_INVALID_STATE_CHANGE after it is 1043.
        /// </summary>
        eCOMMON_INVALID_STATE_FETCH,
        eCOMMON_INVALID_STATE_CHANGE,

        eMAPORT_NO_SIGNAL = 3300,
        eMAPORT_READ_ONLY_VARIABLE = 3301,
        eMAPORT_WRITE_ONLY_VARIABLE = 3302,
        eMAPORT_NOT_SUPPORTED = 3303,
        eMAPORT_INVALID_DIAG_SERVICE = 3304,
        eMAPORT_AUTOMATIC_TRIGGER_NOT_SUPPORTED = 3305,
        eMAPORT_ERROR_DURING_CALL = 3306,
        eMAPORT_WRONG_MODEL_TYPE = 3307,
        eMAPORT_WRONG_MODEL_NAME = 3308,
        eMAPORT_INIT_FCT_INVALID = 3309,
        eMAPORT_RESET_FCT_INVALID = 3310,
        eMAPORT_STEP_FCT_INVALID = 3311,
        eMAPORT_CONFIG_INVALID = 3312,
        eMAPORT_INVALID_OPERATION = 3313,
        eMAPORT_ACCESSPATH_DISABLED = 3314,
        eMAPORT_MODEL_LOADING_FAILED = 3315,
        eMAPORT_FUNCTION_CALL_FAILED = 3316,
        eMAPORT_FUNCTIONALITY_NOT_SUPPORTED = 3317,
        eMAPORT_VARIABLE_INACCESSIBLE = 3318,
        eMAPORT_INTERNAL_TARGET_IF_ERROR = 3319,
        eMAPORT_TIMEOUT_DURING_CALL = 3320,
        
        TestBenchErrorCode100 = 100,
        NotSupportedException = 200
    }

    internal class ErrorInfo
    {
        /// <summary>
        /// Delay in milliseconds; -1 means the error has no delay.
        /// </summary>
        private readonly int errorDelay;
        /// <summary>
        /// Set by the first delayed trigger and never cleared, so a delayed error fires at most
        /// once per instance.
        /// </summary>
        private bool errorOccured;

        public ErrorInfo(ErrorType errorType = ErrorType.None, int errorDelay = -1)
        {
            this.errorDelay = errorDelay;
            this.ErrorType = errorType;
        }

        public ErrorType ErrorType { get; set; }

        public bool TriggerError(double timeSpan)
        {
            if (this.errorDelay == -1)
            {
                return true;
            }

            // timeSpan is in seconds, hence the factor 1000. With a delay of 500, a span of 0.6
            // gives 600 > 500 and fires, and every later call returns false.
            if (timeSpan * 1000 > this.errorDelay && !this.errorOccured)
            {
                this.errorOccured = true;
                return true;
            }

            return false;
        }
    }
}
