/*
 * Runs the demo MAPort test bench end to end against a small XML model. The model is written to a
 * uniquely named temporary file in the constructor and deleted in Dispose, and xUnit does both
 * around each test. Each test creates the test bench by type name from the demo assembly, creates
 * a port, and loads and configures the model file. It then drives the port through its states:
 * starting the simulation, writing and reading, capturing, and stopping or disconnecting. Capture
 * tests start a capture on the "Fast" task with an in-memory result writer and fetch its result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult.Enum;
using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing.Enum;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Testbench.MAPort;
using CYREVIK.XIL.Interfaces.Testbench.MAPort.Enum;
using CYREVIK.XIL.Interfaces.Testbench.MAPort.Error;
using Xunit;

namespace Tests.MAPortDemo
{
    // The demo model state is static (one simulated system), so all tests that run it share one collection.
    [Collection("MAPortDemo")]
    public class MAPortDemoTests : IDisposable
    {
        /// <summary>
        /// Three variables run on one task with a 0.01 s period. Saw and Counter are raw signals,
        /// Gain is a parameter, and Counter is marked not writeable, which the read-only test
        /// checks through IsWritable.
        /// </summary>
        private const string Model =
            "<Model><Tasks><Task name=\"Fast\" period=\"0.01\" /></Tasks><Variables>" +
            "<Variable name=\"Saw\" type=\"double\" signal=\"raw\" />" +
            "<Variable name=\"Gain\" type=\"double\" signal=\"parameter\" />" +
            "<Variable name=\"Counter\" type=\"int\" signal=\"raw\" writeable=\"false\" />" +
            "</Variables></Model>";

        /// <summary>
        /// A fresh GUID in the name keeps each test instance's model file apart from every other
        /// file in the temporary folder.
        /// </summary>
        private readonly string modelFile = Path.Combine(Path.GetTempPath(), "h2_demo_model_" + Guid.NewGuid().ToString("N") + ".xml");

        public MAPortDemoTests()
        {
            File.WriteAllText(modelFile, Model);
        }

        public void Dispose()
        {
            File.Delete(modelFile);
        }

        // The test bench class is the one that the installed manifest names.
        internal static ITestbench CreateTestbench()
        {
            // The demo MAPort type serves only to reach its assembly; the test bench is then
            // created from that assembly by its full type name.
            var assembly = typeof(torneTec.Common.MAPortDemo.MAPort).Assembly;
            return (ITestbench)assembly.CreateInstance("torneTec.Common.MAPortDemo.Testbench");
        }

        [Fact]
        public void MAPort_RunsModel_WritesReadsCapturesAndStops()
        {
            ITestbench testbench = CreateTestbench();
            IMAPort port = testbench.MAPortFactory.CreateMAPort("demo");
            // LoadConfiguration reads the file the constructor wrote, and the port must be
            // configured before StartSimulation, as the state assertions around it check.
            port.Configure(port.LoadConfiguration(modelFile), true);
            Assert.Equal(MAPortState.CONFIGURED, port.State);
            Assert.Contains("Saw", port.VariableNames);

            port.StartSimulation();
            Assert.Equal(MAPortState.SIMULATION_STARTED, port.State);

            // Gain is a parameter, so it can be written while the simulation runs and read
            // straight back as the same float.
            port.Write("Gain", testbench.ValueFactory.CreateFloatValue(2.5));
            Assert.Equal(2.5, ((IFloatValue)port.Read("Gain")).Value);

            var capture = port.CreateCapture("Fast");
            capture.Variables = new List<string> { "Saw" };
            // The stop trigger is 0.05 s of simulated time, which at the 0.01 s task period is
            // about five samples; the range of 4 to 7 below leaves slack for where the first and
            // last samples fall.
            capture.SetStopTriggerCondition(testbench.WatcherFactory.CreateDurationWatcher(0.05));
            capture.Start(testbench.CapturingFactory.CreateCaptureResultMemoryWriter());
            Assert.Equal(CaptureState.Capturing, capture.State);
            // Sleeping 100 ms, twice the trigger duration, gives the capture time to reach its
            // stop trigger before Fetch.
            Thread.Sleep(100);
            var result = capture.Fetch(false);
            // The duration watcher has fired: the capture stopped after 0.05 s of samples.
            Assert.Equal(CaptureState.Finished, capture.State);
            var signal = result.ExtractSignalValue("Fast", "Saw");
            Assert.InRange(signal.Length, 4, 7);
            var samples = ((IFloatVectorValue)signal.FcnValues).Value;
            // The saw model counts up by one a task period.
            Assert.Equal(1.0, samples[0]);
            Assert.Equal(samples[0] + 1.0, samples[1]);
            // A text note in the metadata yields no event; the stop time stamp yields the one event.
            result.MetaData.Add("Comment", "first run");
            Assert.Equal(CaptureEventType.DataStop, Assert.Single(result.Events).Type);
            capture.Stop();

            port.StopSimulation();
            // StopSimulation returns the port to CONFIGURED, not to DISCONNECTED.
            Assert.Equal(MAPortState.CONFIGURED, port.State);
        }

        [Fact]
        public void Capture_InjectedFetchErrorsReportTheirOwnCodes()
        {
            // Overwrites the constructor's model with three variables, each naming in its error
            // attribute the error its capture raises on fetch; Dispose still deletes the same
            // file.
            File.WriteAllText(modelFile, "<Model><Tasks><Task name=\"Fast\" period=\"0.01\" /></Tasks><Variables>" +
                "<Variable name=\"MethodCall\" type=\"double\" signal=\"raw\" error=\"eCOMMON_INVALID_METHODCALL_FETCH\" />" +
                "<Variable name=\"StateFetch\" type=\"double\" signal=\"raw\" error=\"eCOMMON_INVALID_STATE_FETCH\" />" +
                "<Variable name=\"StateChange\" type=\"double\" signal=\"raw\" error=\"eCOMMON_INVALID_STATE_CHANGE\" />" +
                "</Variables></Model>");
            ITestbench testbench = CreateTestbench();
            IMAPort port = testbench.MAPortFactory.CreateMAPort("demo");
            port.Configure(port.LoadConfiguration(modelFile), true);
            port.StartSimulation();

            // Each tuple pairs a variable with the numeric code its injected error must report;
            // one capture is started per variable, so each fetch meets only that variable's error.
            foreach (var (variable, code) in new[] { ("MethodCall", 1040UL), ("StateFetch", 1042UL), ("StateChange", 1043UL) })
            {
                var capture = port.CreateCapture("Fast");
                capture.Variables = new List<string> { variable };
                capture.Start(testbench.CapturingFactory.CreateCaptureResultMemoryWriter());
                // ThrowsAny accepts MAPortException or any type derived from it; the reported code
                // is compared as an unsigned long.
                Assert.Equal(code, Assert.ThrowsAny<MAPortException>(() => capture.Fetch(false)).Code);
            }

            port.StopSimulation();
        }

        [Fact]
        public void MAPort_RejectsUnknownVariablesAndWritesToReadOnly()
        {
            IMAPort port = CreateTestbench().MAPortFactory.CreateMAPort("demo");
            port.Configure(port.LoadConfiguration(modelFile), true);
            // Reading a name that is not in the model must throw, and any exception type passes.
            Assert.ThrowsAny<Exception>(() => port.Read("Missing"));
            Assert.False(port.IsWritable("Counter"));
            Assert.True(port.IsReadable("Counter"));
            // The simulation was never started here, so Disconnect takes the port from CONFIGURED
            // straight to DISCONNECTED.
            port.Disconnect();
            Assert.Equal(MAPortState.DISCONNECTED, port.State);
        }
    }
}
