/*
 * Narrower VeosAccessException for invalid arguments, so handlers catching the base type also
 * catch this one.
 */
namespace torneTec.Common.ProductApis.VeosSimulationAccess.Exceptions
{
    public class VeosAccessInvalidArgumentException : VeosAccessException
    {
        public VeosAccessInvalidArgumentException(string message) : base(message)
        {
        }
    }
}
