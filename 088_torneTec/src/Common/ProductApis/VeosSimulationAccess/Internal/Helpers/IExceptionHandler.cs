/*
 * Extracts display text and a chosen inner exception from any exception.
 */
using System;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers
{
    interface IExceptionHandler
    {
        string GetExceptionText(Exception exception);

        Exception GetInnerException(Exception exception);
    }
}
