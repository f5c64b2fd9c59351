/*
 * Base shape shared by the response classes here: a ReturnMessage with a code, error texts and a
 * version. Each subclass extends it with its own Result.
 */
using System;

namespace torneTec.SessionManager.Licensing.Gateway
{
    public class JsonMessage
    {
        public JsonReturnMessage ReturnMessage;

        public class JsonReturnMessage
        {
            public string ReturnCode { get; set; }

            public string ErrorText { get; set; }

            public string InternalErrorCode { get; set; }

            public string InternalErrorText { get; set; }

            public string Version { get; set; }

            /// <summary>
            /// Concatenates all five fields into one line for logging; null fields appear as empty
            /// text.
            /// </summary>
            public string GenerateMessageString()
            {
                return string.Format("ReturnCode=" + this.ReturnCode + ", ErrorText=" + this.ErrorText + ", InternalErrorCode=" + this.InternalErrorCode + ", InternalErrorText=" + this.InternalErrorText + ", Version=" + this.Version);
            }

            /// <summary>
            /// Returns if the ReturCode field was set to 0.
            /// </summary>
            public bool HasSuccessReturnCode
            {
                // Treats the literal "0x00" as success. Otherwise the code must parse as a decimal
                // int equal to 0, so "0", " 0" or "-0" pass, while "0x0", null or empty give
                // false.
                get
                {
                    if (this.ReturnCode == "0x00")
                    {
                        return true;
                    }

                    int returnCodeAsInt;
                    bool couldBeParsed = int.TryParse(this.ReturnCode, out returnCodeAsInt);

                    if (!couldBeParsed)
                    {
                        return false;
                    }

                    return returnCodeAsInt == 0;
                }
            }
        }
    }
}
