/*
 * Exposes the demo testbench. MAPort is its only available port type. Ports, values, capturing
 * objects and watchers are built through the factories returned here. Each property written with
 * => builds a new instance on every read, so no factory object or state is shared between two
 * reads.
 */
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing;
using CYREVIK.XIL.Interfaces.Testbench.Common.Signal;
using CYREVIK.XIL.Interfaces.Testbench.Common.SignalGenerator;
using CYREVIK.XIL.Interfaces.Testbench.Common.Symbol;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Testbench.Common.WatcherHandling;
using CYREVIK.XIL.Interfaces.Testbench.DiagPort;
using CYREVIK.XIL.Interfaces.Testbench.ECUCPort;
using CYREVIK.XIL.Interfaces.Testbench.ECUMPort;
using CYREVIK.XIL.Interfaces.Testbench.EESPort;
using CYREVIK.XIL.Interfaces.Testbench.MAPort;
using CYREVIK.XIL.Interfaces.Testbench.NetworkPort;
using System.Collections.Generic;
using CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer;

namespace torneTec.Common.MAPortDemo
{
    class Testbench : ITestbench
    {
        /// <summary>
        /// Builds a new one-element array on each read, so every caller gets its own list.
        /// </summary>
        public IList<System.Type> AvailablePortTypes => new[] { typeof(MAPort) };

        public string BuildNumber { get; private set; }

        public ICapturingFactory CapturingFactory => new CapturingFactory();

        public IDiagPortFactory DiagPortFactory { get; private set; }

        public IECUCPortFactory ECUCPortFactory { get; private set; }

        public IECUMPortFactory ECUMPortFactory { get; private set; }

        public IEESPortFactory EESPortFactory { get; private set; }

        /// <summary>
        /// Passes this testbench to the factory, which hands it to every MAPort it creates.
        /// </summary>
        public IMAPortFactory MAPortFactory => new MAPortFactory(this);

        public ulong MajorNumber { get; private set; }

        public ulong MinorNumber { get; private set; }

        public INetworkPortFactory NetworkPortFactory { get; private set; }

        public string ProductName { get; private set; }

        public string ProductVersion { get; private set; }

        public ulong RevisionNumber { get; private set; }

        public ISignalFactory SignalFactory { get; private set; }

        public ISignalGeneratorFactory SignalGeneratorFactory { get; private set; }

        public ISymbolFactory SymbolFactory { get; private set; }

        public IValueFactory ValueFactory => new ValueFactory();

        public string VendorName { get; private set; }

        public IWatcherFactory WatcherFactory => new WatcherFactory();
    }
}
