/*
 * Starts the broker process in a fresh temporary folder, registers two services for this test
 * process through the registration client, and then asks the request client for each service by
 * id. The port handed out must match the one registered. A service registered with MultipleUse
 * false is handed out once, and a second request for it fails. An id that nobody registered makes
 * the broker start a process, and the answer must carry the loopback address and an assigned port.
 * The broker is killed in finally, so the next test in the collection can start its own.
 */
using System;
using System.IO;
using Grpc.Core;
using torneTec.SessionManager.Grpc.Contracts.v1;
using Xunit;
using ServiceRegistrationFactory = torneTec.SessionManager.Grpc.Contracts.v1.Client.ServiceRegistration;
using ServiceRequestFactory = torneTec.SessionManager.Grpc.Contracts.v1.Client.ServiceRequest;

namespace Services.Tests
{
    /// <summary>
    /// xUnit runs the classes of one collection one after another, so the tests that share the
    /// broker's port file and the fixed ports never overlap.
    /// </summary>
    [Collection("Services")]
    public class BrokerTests
    {
        [Fact]
        public void RegisteredServicesAreHandedOutAndAServiceThatDoesNotRunIsStarted()
        {
            // This returns only after the broker's port file has content. After 30 seconds it
            // throws a TimeoutException instead.
            var broker = ServiceProcesses.StartBroker(Directory.CreateTempSubdirectory("broker").FullName);
            try
            {
                // Nothing in this test connects to ports 50001 and 50002; the returned Port values
                // are only compared with them.
                ServiceRegistrationFactory.CreateInstance().RegisterServices(new ServiceRegistrationInfos
                {
                    Infos =
                    {
                        new ServiceRegistrationInfo { ServiceId = "Test.One", IpAddress = "127.0.0.1", AddressFamily = AddressFamily.Ipv4, Port = 50001, ProcessId = Environment.ProcessId, MultipleUse = true },
                        new ServiceRegistrationInfo { ServiceId = "Test.Two", IpAddress = "127.0.0.1", AddressFamily = AddressFamily.Ipv4, Port = 50002, ProcessId = Environment.ProcessId, MultipleUse = false },
                    }
                });
                var request = ServiceRequestFactory.CreateInstance();

                Assert.Equal(50001, request.GetService(new ServiceRequestInfo { ServiceId = "Test.One" }).Port);
                Assert.Equal(50002, request.GetService(new ServiceRequestInfo { ServiceId = "Test.Two" }).Port);
                // Test.Two is for single use and has no executable to start another instance from.
                var again = Assert.Throws<RpcException>(() => request.GetService(new ServiceRequestInfo { ServiceId = "Test.Two" }));
                // The refusal reaches the client as an RpcException with status Internal, not as
                // an empty answer.
                Assert.Equal(StatusCode.Internal, again.StatusCode);

                // Started from the executable path in SessionManager.Grpc.SupportedServices.xml: the
                // platform management service host, which registers itself.
                var started = request.GetService(new ServiceRequestInfo { ServiceId = "ActivityManager" });
                Assert.Equal("127.0.0.1", started.IpAddress);
                // The port of a started service is not fixed, so the test only checks that one was
                // assigned.
                Assert.NotEqual(0, started.Port);
            }
            finally
            {
                // Kill with its entire process tree also ends the processes that were started
                // below the broker.
                ServiceProcesses.Stop(broker);
            }
        }
    }
}
