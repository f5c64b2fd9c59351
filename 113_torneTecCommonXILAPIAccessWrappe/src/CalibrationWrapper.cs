/*
 * Reads and writes single model variables through a model access port, converting between the
 * port's value objects and the wrapper's `Value` type. Port exceptions are turned into API
 * exceptions with the read or write error code by `MAPortWrapper.ThrowApiException`.
 */
using System;
using torneTec.Common.XILAPIAccess.Common.Exception;
using torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;
using torneTec.Common.XILAPIAccess.Exception;
using torneTec.Common.XILAPIAccess.Proto;
using ApiException = torneTec.Common.XILAPIAccess.Common.Exception.APIException;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
    internal class CalibrationWrapper : ICalibrationWrapper
    {
        #region Members
        private readonly CYREVIK.XIL.Interfaces.Testbench.MAPort.IMAPort maPort;
        private readonly CYREVIK.XIL.Interfaces.Testbench.ITestbench testbench;
        #endregion

        #region Constructor

        /// <summary>
        /// Keeps the port for the reads and writes, and the testbench, which `Write` hands to
        /// `ValueConverter` when it builds the port's value.
        /// </summary>
        public CalibrationWrapper(CYREVIK.XIL.Interfaces.Testbench.MAPort.IMAPort maPort, CYREVIK.XIL.Interfaces.Testbench.ITestbench testbench)
        {
            this.maPort = maPort;
            this.testbench = testbench;
        }

        #endregion

        #region Methods

        [Obsolete]
        public Value Read(VariableInfo variable)
        {
            // Stays null when the variable is not readable, so callers get null back instead of an
            // exception in that case.
            Value value = null;
            try
            {
                if (variable.IsReadable)
                {
                    var convertedValue = maPort.Read(variable.UniqueName);
                    if (convertedValue != null)
                    {
                        value = ValueConverter.ConvertToValue(convertedValue);
                    }
                    else
                    {
                        // A null result from the port counts as a failed read and is reported with
                        // `ErrorCode.ReadFailed`.
                        throw new ApiException(string.Format(Resource.XilCalibrationWrapper_Read_Value_Is_Null, variable.UniqueName), ErrorCode.ReadFailed);
                    }
                }
            }
            catch (CYREVIK.XIL.Interfaces.Testbench.Common.Error.TestbenchPortException exception)
            {
                // `ThrowApiException` always throws, so the return below is not reached on this
                // path.
                MAPortWrapper.ThrowApiException(exception, ErrorCode.ReadFailed);
            }
            return value;
        }

        [Obsolete]
        public void Write(VariableInfo variable, Value value)
        {
            try
            {
                // The conversion takes the variable's metadata and the testbench as well as the
                // value.
                maPort.Write(variable.UniqueName, ValueConverter.ConvertToBaseValue(value, variable, testbench));
            }
            catch (CYREVIK.XIL.Interfaces.Testbench.Common.Error.TestbenchPortException exception)
            {
                MAPortWrapper.ThrowApiException(exception, ErrorCode.WriteFailed);
            }
        }
        #endregion
    }
}
