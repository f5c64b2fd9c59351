/*
 * Writes a text file describing one task with a period of 0.01 and two variables. It then runs a
 * capture through the SWIG wrappers: create the configuration, add a capture with both variables
 * and a 0.05 s duration, start, wait, stop, and fetch the result. Every call returns 0 on success.
 * The native pointers are wrapped with ownership false, and the application is deleted in the
 * finally block even when an assertion fails.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using DsDTADotNetSwig;
using Xunit;

namespace Tests.DataCaptureTests
{
    /// <summary>086 over the stand-in of the native data acquisition engine (stubs/DsDTA4).</summary>
    public class DataCaptureTests : IDisposable
    {
        private readonly string sdf = Path.Combine(Path.GetTempPath(), "i22_086_" + Guid.NewGuid().ToString("N") + ".sdf");

        /// <summary>
        /// File.Delete does not throw when the file is missing.
        /// </summary>
        public void Dispose() => File.Delete(sdf);

        /// <summary>The samples of a variable's data: their number, then the values (the stand-in's layout).</summary>
        private static double[] Samples(IDsCDTACaptureResult result, string identifier)
        {
            Assert.Equal(0, result.getVariableData(identifier, out IntPtr data));
            var samples = new double[Marshal.ReadInt32(data)];
            // The values are read starting at byte 8 of the block, after the count at offset 0.
            Marshal.Copy(data + 8, samples, 0, samples.Length);
            return samples;
        }

        [Fact]
        public void CaptureRun_ReturnsSamplesOfTheTwoVariables()
        {
            // Each variable line gives a name and two numbers. The expected samples show them as
            // start and step: Saw is 0 plus 1 each period, Ramp is 2.5 minus 0.5 each period.
            File.WriteAllText(sdf, "# demo application\ntask=HostService;0.01\nvariable=Model Root/Saw/Out;0;1\nvariable=Model Root/Ramp/Out;2.5;-0.5\n");
            IDsCDTAApplication application = IDsCDTAApplication.createObject();
            try
            {
                Assert.Equal(0, application.createApplConfiguration(sdf, out IntPtr _));
                Assert.Equal(0, application.addCapture("Capture 1", out IntPtr capturePointer));
                var capture = new IDsCDTACapture(capturePointer, false);
                Assert.Equal(0, capture.addCaptureVariable("Model Root/Saw/Out", "saw"));
                Assert.Equal(0, capture.addCaptureVariable("Model Root/Ramp/Out", "ramp"));
                Assert.Equal(0, capture.setMeasurementDuration(0.05));

                Assert.Equal(0, capture.startCapturing());
                // The 100 ms sleep is longer than the 0.05 s measurement duration.
                Thread.Sleep(100);
                Assert.Equal(0, capture.stopCapturing());
                Assert.Equal(0, capture.fetchData(out IntPtr resultPointer));

                // One sample a task period (0.01 s) over the measurement duration, from time 0.
                var result = new IDsCDTACaptureResult(resultPointer, false);
                // 0.05 / 0.01 gives 5 periods plus the sample at time 0: 6 values.
                Assert.Equal(new[] { 0.0, 1, 2, 3, 4, 5 }, Samples(result, "saw"));
                Assert.Equal(new[] { 2.5, 2, 1.5, 1, 0.5, 0 }, Samples(result, "ramp"));
            }
            finally
            {
                application.deleteObject();
            }
        }
    }
}
