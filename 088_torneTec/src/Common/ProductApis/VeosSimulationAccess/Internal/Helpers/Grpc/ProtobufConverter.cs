/*
 * Extension methods that turn protobuf contract objects from the kernel and connection-service
 * contracts into this library's model types, and turn ClientData into the service's Client
 * message. Enum conversions map each known value by name and fall back to an Unknown member for
 * any other value, so new contract values never throw. Object conversions build fresh model
 * instances field by field, recursing from an executable into its processes and their features,
 * and from a kernel message into its child messages. Message conversions return null for absent or
 * blank text so callers can drop them.
 */
using System.Linq;
using Google.Protobuf;
using torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Messages;
using torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Simulation;
using torneTec.Common.ProductApis.VeosSimulationAccess.Messages;
using torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;
using torneTec.Common.ProductApis.VeosSimulationAccess.Properties;
using VeosConnectionService = torneTec.Veos.Contracts.VeosConnectionService;
using VeosKernel = torneTec.Veos.Contracts.VeosKernel;
using System.Collections.Generic;
using System.Net;
using System;
using Protocol = torneTec.Veos.Contracts.VeosKernel.Protocol;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers.Grpc
{
    internal static class ProtobufConverter
    {
        /// <summary>
        /// Maps each kernel simulation state to the public state of the same name; any value not
        /// listed, including ones added to the contract later, becomes SimulationState.Unknown.
        /// </summary>
        public static SimulationState Convert(this VeosKernel.SimulationState state)
        {
            switch (state)
            {
                case VeosKernel.SimulationState.Unloaded:
                    return SimulationState.Unloaded;

                case VeosKernel.SimulationState.PreLoaded:
                    return SimulationState.PreLoaded;

                case VeosKernel.SimulationState.Stopped:
                    return SimulationState.Stopped;

                case VeosKernel.SimulationState.Running:
                    return SimulationState.Running;

                case VeosKernel.SimulationState.Paused:
                    return SimulationState.Paused;

                case VeosKernel.SimulationState.Terminated:
                    return SimulationState.Terminated;

                case VeosKernel.SimulationState.Unloading:
                    return SimulationState.Unloading;

                case VeosKernel.SimulationState.PreLoading:
                    return SimulationState.PreLoading;

                case VeosKernel.SimulationState.Loading:
                    return SimulationState.Loading;

                case VeosKernel.SimulationState.Stopping:
                    return SimulationState.Stopping;

                case VeosKernel.SimulationState.Starting:
                    return SimulationState.Starting;

                case VeosKernel.SimulationState.Continuing:
                    return SimulationState.Continuing;

                case VeosKernel.SimulationState.Pausing:
                    return SimulationState.Pausing;

                case VeosKernel.SimulationState.Terminating:
                    return SimulationState.Terminating;

                default:
                    return SimulationState.Unknown;
            }
        }

        /// <summary>
        /// The kernel and connection-service SimulatorInfo types are separate generated classes, so
        /// this overload and the next copy the same four fields from each.
        /// </summary>
        public static VeosEndPoint Convert(this VeosKernel.SimulatorInfo simulatorInfo, IPAddress ipAddress)
        {
            // Version.Parse throws if the version text is null or not a valid version. For
            // example, "5.2.1" parses to Version 5.2.1, while an empty string throws. IsLocal is
            // not set here.
            return new VeosEndPoint
            {
                HostName = simulatorInfo.HostName,
                InstallationPath = simulatorInfo.RootDirectoryPath,
                IpAddress = ipAddress,
                Version = Version.Parse(simulatorInfo.Version)
            };
        }

        public static VeosEndPoint Convert(this VeosConnectionService.SimulatorInfo simulatorInfo, IPAddress ipAddress)
        {
            return new VeosEndPoint
            {
                HostName = simulatorInfo.HostName,
                InstallationPath = simulatorInfo.RootDirectoryPath,
                IpAddress = ipAddress,
                Version = Version.Parse(simulatorInfo.Version)
            };
        }

        /// <summary>
        /// Copies the caller's identity into the connection-service Client message field by field.
        /// </summary>
        public static VeosConnectionService.Client Convert(this ClientData clientData)
        {
            return new VeosConnectionService.Client
            {
                HostName = clientData.HostName,
                ProcessId = clientData.ProcessId,
                ProcessName = clientData.ProcessName,
                UserName = clientData.UserName
            };
        }

        /// <summary>
        /// Returns null for a missing executable, which matches the public contract that no loaded
        /// application is reported as null.
        /// </summary>
        public static IExecutableApplication Convert(this VeosKernel.ExecutableApplication executable)
        {
            if (executable is null)
            {
                return null;
            }

            // The list is sized up front to the process count, and each process goes through the
            // private ApplicationProcess conversion below.
            var processes = new List<IApplicationProcess>(executable.ApplicationProcesses.Count);
            processes.AddRange(
                executable.ApplicationProcesses.Select(process => process.Convert()));

            // BuildTime falls back to DateTime.MinValue when the protobuf timestamp is absent.
            // When present, the timestamp's ToDateTime yields a UTC DateTime.
            var result = new VeosSimulationAccess.Internal.Simulation.ExecutableApplication
            {
                ApplicationProcesses = processes,
                Author = executable.Author,
                BuildTime = executable.CreationDateTimeUtc?.ToDateTime() ?? DateTime.MinValue,
                Description = executable.Description,
                FilePath = executable.FilePath,
                Id = ConvertToGuid(executable.Id),
                Name = executable.Name,
                Hash = executable.Hash
            };
            return result;
        }

        /// <summary>
        /// The nested kind and protocol conversions each recognise a single value, LogFile and Ftp,
        /// and map everything else to Unknown.
        /// </summary>
        public static IFile Convert(this VeosKernel.AdditionalFile file)
        {
            return new FileInformation
            {
                FileKind = Convert(file.Kind),
                FullServerFilePath = file.FullServerFilePath,
                Port = file.Port,
                Protocol = Convert(file.Protocol),
                RelativeServerFilePath = file.RelativeServerFilePath
            };
        }

        /// <summary>
        /// Both branches return a new List, so the caller may modify it without touching the
        /// source. The argument must not be null, because Count is read first.
        /// </summary>
        public static List<IFile> Convert(this IReadOnlyCollection<VeosKernel.AdditionalFile> files)
        {
            var filesCount = files.Count;
            return filesCount == 0 ? new List<IFile>() : files.Select(Convert).ToList();
        }

        /// <summary>
        /// Blank or whitespace-only text counts as no message, so null is returned, and the
        /// recursive call below relies on this to skip such children.
        /// </summary>
        public static Messages.Message Convert(this VeosKernel.Message message, IPAddress ipAddress)
        {
            if (message is null || string.IsNullOrWhiteSpace(message.Text))
            {
                return null;
            }

            var veosIp = Utilities.ConvertForPrefix(ipAddress);
            var moduleName = string.Join("/", $"VEOS[{veosIp}]", message.ModuleName);

            var result = new VeosSimulationAccess.Messages.GenericMessage(moduleName, message.Text,
                message.Target.Convert(), message.Severity.Convert());

            // Children are converted with the same address. When a child returns null, it is
            // dropped together with its whole subtree, because that child's own children are never
            // visited.
            foreach (var childMessage in message.ChildMessages)
            {
                var childResult = Convert(childMessage, ipAddress);
                if (childResult != null)
                {
                    result.AddChild(childResult);
                }
            }

            return result;
        }

        /// <summary>
        /// Connection-service messages carry no children here. Their module name comes from a
        /// resource format string filled with the converted address, not from the message.
        /// </summary>
        public static Messages.Message Convert(this VeosConnectionService.Message message, IPAddress ipAddress)
        {
            if (message is null || string.IsNullOrWhiteSpace(message.Text))
            {
                return null;
            }

            var result = new VeosSimulationAccess.Messages.GenericMessage(
                string.Format(Resources.ModuleNameSimulationService, Utilities.ConvertForPrefix(ipAddress)),
                message.Text, message.Target.Convert(), message.Severity.Convert());


            return result;
        }

        /// <summary>
        /// Only Ftp is recognised; every other protocol value becomes ProtocolKind.Unknown.
        /// </summary>
        private static ProtocolKind Convert(this Protocol protocol)
        {
            return protocol == Protocol.Ftp ? ProtocolKind.Ftp : ProtocolKind.Unknown;
        }

        private static FileKind Convert(this VeosKernel.AdditionalFileKind kind)
        {
            return kind == VeosKernel.AdditionalFileKind.LogFile ? FileKind.LogFile : FileKind.Unknown;
        }

        /// <summary>
        /// Unparsable or empty ids give Guid.Empty instead of throwing. For example, "abc" becomes
        /// Guid.Empty.
        /// </summary>
        private static Guid ConvertToGuid(string id)
        {
            return Guid.TryParse(id, out var currentId) ? currentId : Guid.Empty;
        }

        /// <summary>
        /// The process Name is taken from NormalizedName. Drift is wrapped via Factor.FromDouble,
        /// and the raw nanosecond offset becomes a SimulationTime. Features are copied into a new
        /// list in their original order.
        /// </summary>
        private static ApplicationProcess Convert(this VeosKernel.ApplicationProcess process)
        {
            return new ApplicationProcess
            {
                Name = process.NormalizedName,
                ApplicationId = process.ApplicationId,
                Author = process.Author,
                BuildTime = process.CreationDateTimeUtc?.ToDateTime() ?? DateTime.MinValue,
                Description = process.Description,
                Hash = process.Hash,
                Kind = process.Kind.Convert(),
                Drift = Factor.FromDouble(process.Drift),
                Offset = SimulationTime.FromNanoseconds(process.OffsetInNanoseconds),
                Features = new List<IApplicationProcessFeature>(
                    process.Features.Select(feature => feature.Convert()))
            };
        }

        /// <summary>
        /// Maps each known process kind by name; any other value becomes
        /// ApplicationProcessKind.Unknown.
        /// </summary>
        private static ApplicationProcessKind Convert(this VeosKernel.ApplicationProcessKind kind)
        {
            switch (kind)
            {
                case VeosKernel.ApplicationProcessKind.Controller:
                    return ApplicationProcessKind.Controller;

                case VeosKernel.ApplicationProcessKind.Environment:
                    return ApplicationProcessKind.Environment;

                case VeosKernel.ApplicationProcessKind.VEcu:
                    return ApplicationProcessKind.VEcu;

                case VeosKernel.ApplicationProcessKind.AdaptiveVEcu:
                    return ApplicationProcessKind.AdaptiveVEcu;

                case VeosKernel.ApplicationProcessKind.SimulatorExtension:
                    return ApplicationProcessKind.SimulatorExtension;

                default:
                    return ApplicationProcessKind.Unknown;
            }
        }

        private static ApplicationProcessFeature Convert(this VeosKernel.ApplicationProcessFeature feature)
        {
            var result = new ApplicationProcessFeature
            {
                Key = feature.Key,
                Value = feature.Value
            };
            return result;
        }

        /// <summary>
        /// The service and kernel contracts define separate severity and target enums, so each pair
        /// below has its own switch with the same name-for-name mapping and an Unknown fallback.
        /// </summary>
        private static Severity Convert(this VeosConnectionService.MessageSeverity severity)
        {
            switch (severity)
            {
                case VeosConnectionService.MessageSeverity.Info:
                    return Severity.Info;

                case VeosConnectionService.MessageSeverity.Warning:
                    return Severity.Warning;

                case VeosConnectionService.MessageSeverity.Error:
                    return Severity.Error;

                case VeosConnectionService.MessageSeverity.Trace:
                    return Severity.Trace;

                default:
                    return Severity.Unknown;
            }
        }

        private static Target Convert(this VeosConnectionService.MessageTarget target)
        {
            switch (target)
            {
                case VeosConnectionService.MessageTarget.LogFile:
                    return Target.LogFile;

                case VeosConnectionService.MessageTarget.LogView:
                    return Target.LogView;

                default:
                    return Target.Unknown;
            }
        }

        private static Severity Convert(this VeosKernel.MessageSeverity severity)
        {
            switch (severity)
            {
                case VeosKernel.MessageSeverity.Info:
                    return Severity.Info;

                case VeosKernel.MessageSeverity.Warning:
                    return Severity.Warning;

                case VeosKernel.MessageSeverity.Error:
                    return Severity.Error;

                case VeosKernel.MessageSeverity.Trace:
                    return Severity.Trace;

                default:
                    return Severity.Unknown;
            }
        }

        private static Target Convert(this VeosKernel.MessageTarget target)
        {
            switch (target)
            {
                case VeosKernel.MessageTarget.LogFile:
                    return Target.LogFile;

                case VeosKernel.MessageTarget.LogView:
                    return Target.LogView;

                default:
                    return Target.Unknown;
            }
        }
    }
}
