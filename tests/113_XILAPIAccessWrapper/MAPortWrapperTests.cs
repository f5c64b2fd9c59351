/*
 * Runs MAPortWrapper against the Demo220 testbench, which is installed into a temporary manifest
 * folder for each test. The constructor redirects the static Installer.ManifestFolder and installs
 * the demo. Dispose uninstalls the demo, restores the folder setting and the working directory,
 * and deletes the temporary folder. Tests create a wrapper for a vendor, product and version and
 * configure it with a model file. They then start the simulation and read, calibrate or capture,
 * or check how failures reach the caller.
 */
using System;
using System.IO;
using System.Threading;
using torneTec.Common.MAPortDemo.Installer;
using torneTec.Common.XILAPIAccess.Common.Exception;
using torneTec.Common.XILAPIAccess.Common.Wrapper;
using torneTec.Common.XILAPIAccess.Proto;
using torneTec.Common.XILAPIAccess.Wrapper.XIL;
using Xunit;

namespace Tests.XILAPIAccessWrapperParts
{
    // Runs the demo MA port of 095, whose model state is static, so it shares the demo's collection.
    [Collection("MAPortDemo")]
    public class MAPortWrapperTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "h2_wrapper_" + Guid.NewGuid().ToString("N"));
        private readonly string previousFolder = Installer.ManifestFolder;
        /// <summary>
        /// Saved so that Dispose can restore the working directory if a wrapper changes it.
        /// </summary>
        private readonly string currentDirectory = Directory.GetCurrentDirectory();

        public MAPortWrapperTests()
        {
            Installer.ManifestFolder = folder;
            // Installs from the folder of the built demo assembly; the install also writes the
            // file that ModelFile names.
            Installer.Install(MAPortDemos.Demo220, Path.GetDirectoryName(typeof(torneTec.Common.MAPortDemo.MAPort).Assembly.Location));
        }

        public void Dispose()
        {
            Installer.Uninstall(MAPortDemos.Demo220);
            Installer.ManifestFolder = previousFolder;
            Directory.SetCurrentDirectory(currentDirectory);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The configuration file the install writes for Demo220, which the first test uses as its
        /// model.
        /// </summary>
        private string ModelFile => Path.Combine(folder, "DS_XIL_API_MAPort_Config torneTec.XIL.MAPortDemo220 v1.0.xml");

        /// <summary>
        /// A different product name lets a test ask for a testbench that was not installed; only
        /// Demo220 is.
        /// </summary>
        private MAPortWrapper CreateWrapper(string productName = "Demo220")
        {
            var apiInfo = new ServerApiInfo
            {
                MAPortIdentifier = new MAPortIdentifier { VendorName = "torneTec", ProductName = productName, ProductVersion = "1.0" },
                TestbenchManifestFolder = folder,
            };
            return MAPortWrapper.CreateInstance(apiInfo, new MessageHandlerWrapper());
        }

        [Fact]
        public void MAPortWrapper_ConfiguresRunsReadsAndCapturesTheDemoModel()
        {
            using MAPortWrapper wrapper = CreateWrapper();
            wrapper.Configure(new MAPortConfiguration { FullPath = ModelFile }, true);
            Assert.Equal(MAPortState.Simstopped, wrapper.State);
            Assert.Contains(wrapper.VariableInfos, info => info.UniqueName == "Model Root/Gain/Value" && info.IsWriteable);

            wrapper.StartSimulation();
            Assert.Equal(MAPortState.Simrunning, wrapper.State);

#pragma warning disable CS0612
            Assert.Equal(3, ((CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IFloatVectorValue)wrapper.Read("Model Root/Offsets/Value")).Count);
#pragma warning restore CS0612

            // Captures on the HostService task; TaskInfoOf throws if the configured model has no
            // task by that name.
            var capture = wrapper.CreateCapture("saw", TaskInfoOf(wrapper, "HostService"));
            // Stops after a duration of 0.05, with a downsampling factor of 1.
            capture.SetTriggerAndDownSamplingFactor(new TriggeredCaptureInfo
            {
                DurationUnit = DurationUnit.Time,
                StopTrigger = new TriggerInfo { Type = TriggerInfoType.Duration, Duration = 0.05 },
            }, 1);
            var mapping = new VariableToSignalsMapping();
            var signals = new SignalInfos();
            // The saw sits at byte 8 of each record and is 8 bytes long, after the 8-byte time
            // stamp.
            signals.Signals.Add(new SignalInfo { Name = "Saw", PositionInfo = new PositionInfo { Offset = 8, Length = 8 } });
            mapping.VariableToSignals.Add("Model Root/Saw/Out", signals);
            // 16 is the record length: 8 bytes of time stamp plus 8 bytes of saw.
            capture.InitialCapturing(mapping, 16);
            capture.StartCapture(true, false, false);
            // Gives the running capture time to record samples before the result is fetched.
            Thread.Sleep(100);

            CaptureResult result = capture.FetchRawResult();

            // Records of 16 bytes: time stamp, then the saw that counts up by one a task period.
            byte[] data = result.Data.ToByteArray();
            // At least two records are needed for the reads at offsets 8, 16 and 24 below.
            Assert.True(data.Length >= 32);
            Assert.Equal(0, data.Length % 16);
            // The first two records carry saw values 1.0 and 2.0, and their time stamps at offsets
            // 0 and 16 must increase.
            Assert.Equal(1.0, BitConverter.ToDouble(data, 8));
            Assert.Equal(2.0, BitConverter.ToDouble(data, 24));
            Assert.True(BitConverter.ToInt64(data, 16) > BitConverter.ToInt64(data, 0));
            capture.StopCapture(CaptureStopOption.AlwaysStop, true);

            wrapper.StopSimulation();
            Assert.Equal(MAPortState.Simstopped, wrapper.State);
        }

        [Fact]
        public void Calibration_WritesAndReadsBackThroughTheWrappersVariableInfos()
        {
            string model = Path.Combine(folder, "parameters.xml");
            // A model of three parameters, of types double, int and bool, on one task, so each
            // value type is written and then read back.
            File.WriteAllText(model, "<Model><Tasks><Task name=\"T\" period=\"0.01\" /></Tasks><Variables>" +
                "<Variable name=\"P/Gain\" type=\"double\" signal=\"parameter\" /><Variable name=\"P/Count\" type=\"int\" signal=\"parameter\" />" +
                "<Variable name=\"P/Enable\" type=\"bool\" signal=\"parameter\" /></Variables></Model>");
            using MAPortWrapper wrapper = CreateWrapper();
            wrapper.Configure(new MAPortConfiguration { FullPath = model }, true);
            wrapper.StartSimulation();
            var calibration = wrapper.CreateCalibration();
#pragma warning disable CS0612
            VariableInfo Info(string name) => Assert.Single(wrapper.VariableInfos, info => info.UniqueName == name);
#pragma warning restore CS0612

            calibration.Write(Info("P/Gain"), new Value { Type = torneTec.Common.XILAPIAccess.Proto.ValueType.Double, DoubleValue = 4.5 });
            calibration.Write(Info("P/Count"), new Value { Type = torneTec.Common.XILAPIAccess.Proto.ValueType.Int, IntValue = -42 });
            // The bool travels as ByteValue 1.
            calibration.Write(Info("P/Enable"), new Value { Type = torneTec.Common.XILAPIAccess.Proto.ValueType.Bool, ByteValue = 1 });

            Assert.Equal(4.5, calibration.Read(Info("P/Gain")).DoubleValue);
            Assert.Equal(-42, calibration.Read(Info("P/Count")).IntValue);
            Assert.Equal(1u, calibration.Read(Info("P/Enable")).ByteValue);
            wrapper.StopSimulation();
        }

        [Fact]
        public void MAPortWrapper_FailuresBecomeApiExceptionsWithTheirErrorCode()
        {
            // No manifest for Demo999 exists in the folder, so creating the wrapper fails.
            Assert.ThrowsAny<Exception>(() => CreateWrapper("Demo999"));

            string failingModel = Path.Combine(folder, "failing.xml");
            // StartSimulationException set to true lets configuring succeed but makes the start
            // fail.
            File.WriteAllText(failingModel, "<Model><StartSimulationException>true</StartSimulationException><Tasks><Task name=\"T\" period=\"0.01\" /></Tasks>" +
                "<Variables><Variable name=\"V\" type=\"double\" signal=\"raw\" /></Variables></Model>");
            using MAPortWrapper wrapper = CreateWrapper();
            wrapper.Configure(new MAPortConfiguration { FullPath = failingModel }, true);

            var error = Assert.Throws<APIException>(() => wrapper.StartSimulation());

            // The failure reaches the caller as an APIException that carries the matching error
            // code and message text.
            Assert.Equal(torneTec.Common.XILAPIAccess.Exception.ErrorCode.SimulationStartFailed, error.ErrorCode);
            Assert.Contains("Start simulation exception.", error.Message);
        }

        [Fact]
        public void MAPortWrapper_UnknownTestbenchLeavesTheWorkingDirectoryAsItWas()
        {
            string before = Directory.GetCurrentDirectory();

            // Even when creation fails, the working directory must stay as it was before.
            Assert.ThrowsAny<Exception>(() => CreateWrapper("Demo999"));

            Assert.Equal(before, Directory.GetCurrentDirectory());
        }

        /// <summary>
        /// Searches the wrapper's tasks by name in order; an unknown name throws ArgumentException
        /// with the name as its message.
        /// </summary>
        private static TaskInfo TaskInfoOf(MAPortWrapper wrapper, string name)
        {
#pragma warning disable CS0612
            foreach (TaskInfo task in wrapper.Tasks)
#pragma warning restore CS0612
            {
                if (task.Name == name)
                {
                    return task;
                }
            }

            throw new ArgumentException(name);
        }
    }
}
