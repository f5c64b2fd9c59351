/*
 * Turns exceptions into APIExceptions with a readable message. ThrowApiException logs the original
 * exception and throws a new one with the given error code. ExceptionMessage builds the text. For
 * testbench port exceptions it combines the code description, the vendor code description and the
 * inner exception's message. For every other exception it uses the message plus the inner message.
 * In both cases it drops text that would repeat.
 */
using torneTec.Common.XILAPIAccess.Common.Base;
using torneTec.Common.XILAPIAccess.Common.Exception;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
    internal class ExceptionHandling
    {
        /// <summary>
        /// Throws an APIException, after building a detailed message about the exception.
        /// </summary>
        /// <param name="exception">Exception</param>
        /// <param name="errorCode">ErrorCode</param>
        /// <exception cref="APIException"></exception>
        public static void ThrowApiException(System.Exception exception, torneTec.Common.XILAPIAccess.Exception.ErrorCode errorCode)
        {
            // The log call receives the original exception object. The APIException thrown carries
            // only the text from ExceptionMessage and the error code.
            ExceptionLogger.Log(exception);
            throw new APIException(ExceptionMessage(exception), errorCode);
        }

        /// <summary>
        /// Builds a detailed exception message with innerexceptions.
        /// </summary>
        /// <param name="exception">Exception</param>
        /// <returns>Message string of the exception.</returns>
        public static string ExceptionMessage(System.Exception exception)
        {
            // For testbench port exceptions, the vendor description is left out when it is null or
            // equal to the code description. The inner message is left out when it equals the
            // vendor description.
            if (exception is CYREVIK.XIL.Interfaces.Testbench.Common.Error.TestbenchPortException testbenchPortException)
            {
                if (testbenchPortException.InnerException != null)
                {
                    if (testbenchPortException.VendorCodeDescription == null)
                    {
                        return $"\nCode Description: {testbenchPortException.CodeDescription} \n" +
                               $"Inner exception: {testbenchPortException.InnerException.Message}";
                    }
                    else if(testbenchPortException.InnerException.Message != testbenchPortException.VendorCodeDescription)
                    {
                        return $"\nCode Description: {testbenchPortException.CodeDescription} \n" +
                               $"Vendor Code Description: {testbenchPortException.VendorCodeDescription} \n" +
                               $"Inner exception: {testbenchPortException.InnerException.Message}";
                    }
                    else if (testbenchPortException.CodeDescription == testbenchPortException.VendorCodeDescription)
                    {
                        return $"\nCode Description: {testbenchPortException.CodeDescription}";
                    }
                    else
                    {
                        return $"\nCode Description: {testbenchPortException.CodeDescription} \n" +
                               $"Vendor Code Description: {testbenchPortException.VendorCodeDescription}";
                    }
                }
                else if(testbenchPortException.VendorCodeDescription == null || 
                    testbenchPortException.CodeDescription == testbenchPortException.VendorCodeDescription)
                {
                    return $"\nCode Description: {testbenchPortException.CodeDescription}";
                }
                else
                {
                    return $"\nCode Description: {testbenchPortException.CodeDescription} \n" +
                           $"Vendor Code Description: {testbenchPortException.VendorCodeDescription}";
                }
            }
            else
            {
                // Example: message "Timeout" with inner "Timeout" yields just "Timeout". With
                // inner "Socket closed" it yields "Timeout Inner exception: Socket closed". Only
                // one level of inner exception is included.
                if (exception.InnerException != null && exception.Message != exception.InnerException.Message)
                {
                    return string.Format("{0} Inner exception: {1}", exception.Message, exception.InnerException.Message);
                }
                return string.Format("{0}", exception.Message);
            }
        }
    }
}
