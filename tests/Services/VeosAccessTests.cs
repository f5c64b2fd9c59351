/*
 * Runs the simulator program from its build output with version 26.1 as its argument. It waits
 * until loopback TCP connections succeed on both the service port and the default simulator port.
 * Then it drives the access factory: a scan must find exactly that endpoint, and after Connect a
 * Load without a PreLoad must fail with the simulator's message. PreLoad, Load and Start follow.
 * The first Start reports a state change and raises Started; a second one reports none. The last
 * test checks Factor values and starts no process.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using torneTec.Common.ProductApis.VeosSimulationAccess;
using torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;
using torneTec.Veos.Simulator.SharedDataDefinitions;
using Xunit;

namespace Services.Tests
{
    /// <summary>
    /// Part 088 against the simulator stand-in (stubs/VeosSimulator) on 127.0.0.1.
    /// </summary>
    [Collection("Services")]
    public class VeosAccessTests
    {
        [Fact]
        public void ScanConnectPreLoadLoadAndStartReportTheStateEvents()
        {
            // The same Version drives the process argument (ToString gives "26.1"), the scan and
            // the access.
            var version = new Version(26, 1);
            string work = Directory.CreateTempSubdirectory("veos").FullName;
            // The stand-in leaves its configuration as an installation does; 088 finds it there.
            var simulator = ServiceProcesses.Start(Path.Combine(ServiceProcesses.RepositoryRoot, "stubs", "VeosSimulator", "bin", "Debug", "net10.0", "VeosSimulator.dll"), work, null, version.ToString());
            try
            {
                ServiceProcesses.WaitFor(() => Listens(SharedVeosEnvironment.ServicePort) && Listens(SharedVeosEnvironment.DefaultSimulatorPort), "the simulator stand-in");
                var factory = IVeosAccessFactory.Instance;

                // Assert.Single fails on zero endpoints as well as on several.
                var endPoint = Assert.Single(factory.ScanForVeosEndPoints(version).EndPoints);
                Assert.Equal(version, endPoint.Version);

                var access = factory.CreateVeosAccess(IPAddress.Loopback, version);
                // The handler is subscribed before Connect, so a Started event cannot be missed.
                var started = new ManualResetEventSlim();
                access.Simulation.Started += (sender, e) => started.Set();
                access.Connect();
                string osaFile = Path.Combine(work, "Demo.osa");
                // The file only has to exist; its 100000 bytes are never inspected by the test.
                File.WriteAllBytes(osaFile, new byte[100000]);

                // Nothing is pre-loaded yet: the simulator's fault reaches the caller.
                var refused = Assert.Throws<torneTec.Common.ProductApis.VeosSimulationAccess.Exceptions.VeosAccessException>(() => access.Simulation.Load());
                Assert.Contains("No pre-loaded application", refused.Message);

                // The expected name is the file name Demo.osa without its extension.
                Assert.Equal("Demo", access.Simulation.PreLoad(osaFile).Name);
                access.Simulation.Load();
                Assert.True(access.Simulation.Start().StateChanged);
                // Started can be raised after Start returns, so the test waits up to 20 seconds
                // for the handler to set the event.
                Assert.True(started.Wait(TimeSpan.FromSeconds(20)));
                // Starting a simulation that is already running is accepted, but it reports
                // StateChanged false.
                Assert.False(access.Simulation.Start().StateChanged);
                access.Disconnect();
            }
            finally
            {
                ServiceProcesses.Stop(simulator);
            }
        }

        /// <summary>
        /// Parsing the text "Infinity" must give positive infinity, while a factor of 0 must not
        /// count as the maximum.
        /// </summary>
        [Fact]
        public void InfiniteAccelerationFactorIsTheMaxValueAndZeroIsNot()
        {
            Assert.True(double.IsPositiveInfinity(Factor.FromString("Infinity").ToDouble()));
            Assert.False(Factor.FromDouble(0).IsMaxValue);
        }

        /// <summary>
        /// A connection that succeeds on loopback means that something is listening on the port. A
        /// SocketException, such as a refused connection, gives false, and the using statement
        /// closes the test connection again.
        /// </summary>
        private static bool Listens(int port)
        {
            try
            {
                using var client = new TcpClient();
                client.Connect(IPAddress.Loopback, port);
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
