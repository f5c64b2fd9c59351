/*
 * Base exception for simulator access errors, constructed only from a message text.
 */
using System;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Exceptions
{
    public class VeosAccessException : Exception
    {
        public VeosAccessException(string message) : base(message)
        {
        }
    }
}
