/*
 * Answers whether a model access port implementation can be used by handing
 * MaPortImplementationVerifier a callback. The callback builds a testbench for the port identifier
 * and manifest folder, then checks whether any of its available port types is assignable to
 * IMAPort. The verifier's status and message are copied into an ImplementationAvailableResponse. A
 * failure while creating the testbench surfaces as an APIException with MAPIincompatible. A
 * failure while reading port types surfaces with MAPortNotSupported.
 */
using torneTec.Common.XILAPIAccess.Common.ApiLoader;
using torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;
using torneTec.Common.XILAPIAccess.Exception;
using torneTec.Common.XILAPIAccess.Proto;
using System;
using System.Linq;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.MAPort;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
    internal class MAPortVerifier : IMAPortVerifier
    {
        public static IMAPortVerifier CreateInstance()
        {
            return new MAPortVerifier();
        }

        public ImplementationAvailableResponse CanBeUsed(MAPortIdentifier portIdentifier,
            string manifestFolder)
        {
            var (implementationStatus, message) = MaPortImplementationVerifier.GetImplementationStatus(
                portIdentifier,
                manifestFolder,
                TestbenchImplementsMaPort);
            var response = new ImplementationAvailableResponse()
            {
                ResultStatus = implementationStatus,
                Message = message
            };
            return response;
        }

        private static bool TestbenchImplementsMaPort(MAPortIdentifier maPortIdentifier,
            string implementationManifestFolder)
        {
            ITestbench testbench = null;
            try
            {
                testbench = TestbenchHelper.CreateTestbench(maPortIdentifier, implementationManifestFolder);
            }
            catch (System.Exception exception)
            {
                // ThrowApiException always throws, so execution only continues past this block
                // when creation succeeded.
                ExceptionHandling.ThrowApiException(exception, ErrorCode.MAPIincompatible);
            }

            var implementsMaPort = TestbenchAvailablePortTypesContainsMAPort(testbench);
            return implementsMaPort;
        }

        private static bool TestbenchAvailablePortTypesContainsMAPort(ITestbench testbench)
        {
            bool implementsMaPort = false;
            try
            {
                // A null AvailablePortTypes counts as not implementing the port, giving false
                // instead of an error.
                if (testbench.AvailablePortTypes != null)
                {
                    // IsAssignableFrom also matches types that derive from or implement IMAPort,
                    // not just IMAPort itself.
                    implementsMaPort =
                        testbench.AvailablePortTypes.Any(type => typeof(IMAPort).IsAssignableFrom(type));
                }
            }
            catch (System.Exception exception)
            {
                ExceptionHandling.ThrowApiException(exception, ErrorCode.MAPortNotSupported);
            }

            return implementsMaPort;
        }
    }
}
