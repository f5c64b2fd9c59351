/*
 * Testbench entry point for the demo. It advertises the port type, hands out factories and leaves
 * most of the remaining interface empty. MAPortFactory, CapturingFactory, ValueFactory and
 * WatcherFactory build a new factory on every access, and the port factory is given this
 * testbench. The other factories and the version and vendor properties have private setters that
 * nothing here assigns, so they stay null or zero. WatcherFactory builds condition and duration
 * watchers from plain values. CapturingFactory supports only a memory writer, and that writer's
 * Save throws.
 */
using System;
using System.Collections.Generic;

using CYREVIK.XIL.Implementation.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.TargetScript;
using CYREVIK.XIL.Interfaces.Testbench.Common.VariableRef;
using CYREVIK.XIL.Interfaces.Testbench.DiagPort;
using CYREVIK.XIL.Interfaces.Testbench.ECUCPort;
using CYREVIK.XIL.Interfaces.Testbench.ECUMPort;
using CYREVIK.XIL.Interfaces.Testbench.EESPort;
using CYREVIK.XIL.Interfaces.Testbench.MAPort;
using CYREVIK.XIL.Interfaces.Testbench.NetworkPort;
using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing;
using CYREVIK.XIL.Implementation.Testbench.Common.Capturing.MDF;
using CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult;
using CYREVIK.XIL.Interfaces.Testbench.Common.WatcherHandling.Enum;
using CYREVIK.XIL.Implementation.Testbench.Common.WatcherHandling;
using CYREVIK.XIL.Interfaces.Testbench.Common.WatcherHandling;
using CYREVIK.XIL.Interfaces.Testbench.Common.DocumentHandling;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Implementation.Testbench.MAPort;
using CYREVIK.XIL.Interfaces.Testbench.Common.Duration;
using CYREVIK.XIL.Interfaces.Testbench.Common.SignalGenerator;
using CYREVIK.XIL.Implementation.Testbench.Common.Duration;
using CYREVIK.XIL.Implementation.Testbench.Common.VariableRef;
using CYREVIK.XIL.Implementation.Testbench.Common.SignalGenerator;
using CYREVIK.XIL.Interfaces.Testbench.Common.MetaInfo;
using CYREVIK.XIL.Interfaces.Testbench.Common.Symbol;
using CYREVIK.XIL.Interfaces.Testbench.Common.Signal;

namespace torneTec.Common.MAPortDemo
{
    // This class provides the demo implementation of the testbench for the MAPortDemo.

    // The testbench demo is non-functional and can not be used for real testing.

    class Testbench : ITestbench
    {
        /// <summary>
        /// Returns null rather than throwing, unlike VariableRefFactory.
        /// </summary>
        public ITargetScriptFactory TargetScriptFactory => null;

        public IDurationFactory DurationFactory => null;

        public IVariableRefFactory VariableRefFactory => throw new NotSupportedException();

        /// <summary>
        /// Lists this single port type as the only one available; a new array is returned on each
        /// get.
        /// </summary>
        public IList<Type> AvailablePortTypes => new Type[] { typeof(MAPort) };

        public string BuildNumber { get; private set; }

        public ICapturingFactory CapturingFactory => new CapturingFactory();

        public IDiagPortFactory DiagPortFactory { get; private set; }

        public IECUCPortFactory ECUCPortFactory { get; private set; }

        public IECUMPortFactory ECUMPortFactory { get; private set; }

        public IEESPortFactory EESPortFactory { get; private set; }

        /// <summary>
        /// Returns a new factory on each access, each tied to this testbench, so every port it
        /// creates shares it.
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

    /// <summary>
    /// Builds watchers from plain definitions. The variant taking variable references throws, and
    /// the cycle-number and time-span duration variants return null.
    /// </summary>
    class WatcherFactory : IWatcherFactory
    {
        public IConditionWatcher CreateConditionWatcher(string condition, IDictionary<string, string> defines)
        {
            return new ConditionWatcher() { Condition = condition, Defines = defines};
        }

        public IConditionWatcher CreateConditionWatcher2(string condition, IDictionary<string, IVariableRef> defines)
        {
            throw new NotSupportedException();
        }

        public IDurationWatcher CreateDurationWatcher(double duration)
        {
            // The duration is passed through unchanged, with no range check here.
            return new DurationWatcher() { Duration = duration };
        }

        public IDurationWatcher CreateDurationWatcherByCycleNumber(long cycleNumber)
        {
            // Callers get null here, not an exception, and must check for it.
            return null;
        }

        public IDurationWatcher CreateDurationWatcherByTimeSpan(double timeSpan)
        {
            return null;
        }
    }

    /// <summary>
    /// Only CreateCaptureResultMemoryWriter succeeds; every other method throws
    /// NotSupportedException.
    /// </summary>
    class CapturingFactory : ICapturingFactory
    {
        public ICaptureResult CreateCaptureResult()
        {
            throw new NotSupportedException();
        }

        public ICaptureResultMDFReader CreateCaptureResultMDFReader()
        {
            throw new NotSupportedException();
        }

        public ICaptureResultMDFReader CreateCaptureResultMDFReaderByFileName(string fileName)
        {
            throw new NotSupportedException();
        }

        public ICaptureResultMDFWriter CreateCaptureResultMDFWriter()
        {
            throw new NotSupportedException();
        }

        public ICaptureResultMDFWriter CreateCaptureResultMDFWriterByFileName(string fileName)
        {
            throw new NotSupportedException();
        }

        public ICaptureResultMemoryWriter CreateCaptureResultMemoryWriter()
        {
            return new CaptureResultMemoryWriter();
        }

        public ICaptureResultReader CreateCaptureResultReaderByName(string proprietaryName)
        {
            throw new NotSupportedException();
        }

        public ICaptureResultWriter CreateCaptureResultWriterByName(string proprietaryName)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Save throws NotSupportedException, so a writer from this factory cannot persist results.
    /// </summary>
    class CaptureResultMemoryWriter : ICaptureResultMemoryWriter
    {
        public void Save(ICaptureResult captureResult)
        {
            throw new NotSupportedException();
        }
    }
}
