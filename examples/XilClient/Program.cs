using System;
using System.IO;
using System.Threading;
using CYREVIK.XIL.Implementation.TestbenchFactory.Testbench;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Testbench.MAPort;
using torneTec.Common.MAPortDemo.Installer;

namespace XilClient
{
    /// <summary>
    /// The client's part of the XIL API: register the demo test bench, find it through its
    /// implementation manifest, open an MA port, run the demo model, write and read variables.
    /// Argument: the manifest folder (default: the "ImplementationManifestFolder" setting of the
    /// installer and the manifest reader).
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length > 0)
            {
                Installer.ManifestFolder = Path.GetFullPath(args[0]);
            }

            string manifestFolder = Installer.ManifestFolder;
            Installer.Install(MAPortDemos.Demo220, AppDomain.CurrentDomain.BaseDirectory);
            Console.WriteLine("Manifest folder: " + manifestFolder);

            // The test bench factory reads the manifests of the folder and loads the test bench class they name.
            var testbenchFactory = new TestbenchFactory(manifestFolder);
            ITestbench testbench = testbenchFactory.CreateVendorSpecificTestbench2("torneTec", "Demo220", "1.0", "2.2.0");
            Console.WriteLine("Test bench: " + testbench.GetType().FullName + " from " + testbench.GetType().Assembly.Location);

            IMAPort maPort = testbench.MAPortFactory.CreateMAPort("DemoMAPort");
            string configFile = Path.Combine(manifestFolder, "DS_XIL_API_MAPort_Config torneTec.XIL.MAPortDemo220 v1.0.xml");
            maPort.Configure(maPort.LoadConfiguration(configFile), false);
            maPort.StartSimulation();
            Console.WriteLine("State: " + maPort.State);

            maPort.Write("Model Root/Gain/Value", testbench.ValueFactory.CreateFloatValue(2.5));
            Console.WriteLine("Model Root/Gain/Value = " + ((IFloatValue)maPort.Read("Model Root/Gain/Value")).Value);

            for (int i = 0; i < 3; i++)
            {
                Thread.Sleep(20);
                Console.WriteLine("Model Root/Saw/Out = " + ((IFloatValue)maPort.Read("Model Root/Saw/Out")).Value);
            }

            maPort.StopSimulation();
            Console.WriteLine("State: " + maPort.State);
            maPort.Disconnect();
            return 0;
        }
    }
}
