#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace torneTec.Veos.Contracts.VeosConnectionService {

  /// <summary>Holder for reflection information generated from VeosSimulationService.proto</summary>
  internal static class VeosSimulationServiceReflection {

    #region Descriptor
    /// <summary>File descriptor for VeosSimulationService.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached descriptor. The first read of this property runs the static
      // constructor, so callers always see a fully built value. If that constructor threw, the CLR
      // rethrows a TypeInitializationException on this and every later access instead of returning
      // null.
      get { return descriptor; }
    }
    /// <summary>
    /// Written exactly once, inside the static constructor, and only read afterwards. Every caller
    /// shares the same FileDescriptor instance, which the protobuf runtime treats as immutable.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs a static constructor at most once per application domain, before the first
    /// member access, and blocks other threads until it finishes. This is why concurrent first
    /// calls to Descriptor never see a half-built descriptor, and why the class needs no lock of
    /// its own.
    /// </summary>
    static VeosSimulationServiceReflection() {
      // The Base64 chunks are joined into one string before decoding, so the split into literal
      // pieces carries no meaning of its own. The decoded bytes are a serialized descriptor for
      // the whole file. If the text is altered, FromBase64String throws a FormatException here.
      // That surfaces as a TypeInitializationException, which makes this class and every generated
      // message that depends on it unusable.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtWZW9zU2ltdWxhdGlvblNlcnZpY2UucHJvdG8SK2RTUEFDRS5WZW9zLkNv",
            "bnRyYWN0cy5WZW9zQ29ubmVjdGlvblNlcnZpY2UiWAoGQ2xpZW50EhEKCWhv",
            "c3RfbmFtZRgBIAEoCRISCgpwcm9jZXNzX2lkGAIgASgFEhQKDHByb2Nlc3Nf",
            "bmFtZRgDIAEoCRIRCgl1c2VyX25hbWUYBCABKAkiXgoFRmF1bHQSDwoHbWVz",
            "c2FnZRgBIAEoCRJECgRraW5kGAIgASgOMjYuZFNQQUNFLlZlb3MuQ29udHJh",
            "Y3RzLlZlb3NDb25uZWN0aW9uU2VydmljZS5GYXVsdEtpbmQibwoXR2V0U2lt",
            "dWxhdG9ySW5mb1JlcXVlc3QSQwoGY2xpZW50GAEgASgLMjMuZFNQQUNFLlZl",
            "b3MuQ29udHJhY3RzLlZlb3NDb25uZWN0aW9uU2VydmljZS5DbGllbnQSDwoH",
            "dmVyc2lvbhgCIAEoCSKxAQoYR2V0U2ltdWxhdG9ySW5mb1Jlc3BvbnNlEkEK",
            "BWZhdWx0GAEgASgLMjIuZFNQQUNFLlZlb3MuQ29udHJhY3RzLlZlb3NDb25u",
            "ZWN0aW9uU2VydmljZS5GYXVsdBJSCg5zaW11bGF0b3JfaW5mbxgCIAEoCzI6",
            "LmRTUEFDRS5WZW9zLkNvbnRyYWN0cy5WZW9zQ29ubmVjdGlvblNlcnZpY2Uu",
            "U2ltdWxhdG9ySW5mbyLQAQoeR2V0U2ltdWxhdG9ySW5mb1N0cmVhbVJlc3Bv",
            "bnNlElkKCHJlc3BvbnNlGAEgASgLMkUuZFNQQUNFLlZlb3MuQ29udHJhY3Rz",
            "LlZlb3NDb25uZWN0aW9uU2VydmljZS5HZXRTaW11bGF0b3JJbmZvUmVzcG9u",
            "c2VIABJHCgdtZXNzYWdlGAIgASgLMjQuZFNQQUNFLlZlb3MuQ29udHJhY3Rz",
            "LlZlb3NDb25uZWN0aW9uU2VydmljZS5NZXNzYWdlSABCCgoIUmVzcG9uc2Ui",
            "yAEKB01lc3NhZ2USEwoLbW9kdWxlX25hbWUYASABKAkSTgoIc2V2ZXJpdHkY",
            "AiABKA4yPC5kU1BBQ0UuVmVvcy5Db250cmFjdHMuVmVvc0Nvbm5lY3Rpb25T",
            "ZXJ2aWNlLk1lc3NhZ2VTZXZlcml0eRJKCgZ0YXJnZXQYAyABKA4yOi5kU1BB",
            "Q0UuVmVvcy5Db250cmFjdHMuVmVvc0Nvbm5lY3Rpb25TZXJ2aWNlLk1lc3Nh",
            "Z2VUYXJnZXQSDAoEdGV4dBgEIAEoCSLHAQoXUmVxdWVzdFNpbXVsYXRvclJl",
            "cXVlc3QSQwoGY2xpZW50GAEgASgLMjMuZFNQQUNFLlZlb3MuQ29udHJhY3Rz",
            "LlZlb3NDb25uZWN0aW9uU2VydmljZS5DbGllbnQSDwoHdmVyc2lvbhgCIAEo",
            "CRJWCgRraW5kGAMgASgOMkguZFNQQUNFLlZlb3MuQ29udHJhY3RzLlZlb3ND",
            "b25uZWN0aW9uU2VydmljZS5SZXF1ZXN0U2ltdWxhdG9yUmVxdWVzdEtpbmQi",
            "yAEKGFJlcXVlc3RTaW11bGF0b3JSZXNwb25zZRJBCgVmYXVsdBgBIAEoCzIy",
            "LmRTUEFDRS5WZW9zLkNvbnRyYWN0cy5WZW9zQ29ubmVjdGlvblNlcnZpY2Uu",
            "RmF1bHQSDAoEcG9ydBgCIAEoBRJbCgZzdGF0dXMYAyABKA4ySy5kU1BBQ0Uu",
            "VmVvcy5Db250cmFjdHMuVmVvc0Nvbm5lY3Rpb25TZXJ2aWNlLlJlcXVlc3RT",
            "aW11bGF0b3JSZXNwb25zZVN0YXR1cyLQAQoeUmVxdWVzdFNpbXVsYXRvclN0",
            "cmVhbVJlc3BvbnNlElkKCHJlc3BvbnNlGAEgASgLMkUuZFNQQUNFLlZlb3Mu",
            "Q29udHJhY3RzLlZlb3NDb25uZWN0aW9uU2VydmljZS5SZXF1ZXN0U2ltdWxh",
            "dG9yUmVzcG9uc2VIABJHCgdtZXNzYWdlGAIgASgLMjQuZFNQQUNFLlZlb3Mu",
            "Q29udHJhY3RzLlZlb3NDb25uZWN0aW9uU2VydmljZS5NZXNzYWdlSABCCgoI",
            "UmVzcG9uc2UiWgoPU2h1dGRvd25SZXF1ZXN0EhEKCXJlcXVlc3RlchgBIAEo",
            "CRIfChdpZ25vcmVBY2Nlc3NSZXN0cmljdGlvbhgCIAEoCBITCgtuZXdfdmVy",
            "c2lvbhgDIAEoCSJVChBTaHV0ZG93blJlc3BvbnNlEkEKBWZhdWx0GAEgASgL",
            "MjIuZFNQQUNFLlZlb3MuQ29udHJhY3RzLlZlb3NDb25uZWN0aW9uU2Vydmlj",
            "ZS5GYXVsdCKAAQoYU2h1dGRvd25TaW11bGF0b3JSZXF1ZXN0EkMKBmNsaWVu",
            "dBgBIAEoCzIzLmRTUEFDRS5WZW9zLkNvbnRyYWN0cy5WZW9zQ29ubmVjdGlv",
            "blNlcnZpY2UuQ2xpZW50Eh8KF2lnbm9yZUFjY2Vzc1Jlc3RyaWN0aW9uGAIg",
            "ASgIIl4KGVNodXRkb3duU2ltdWxhdG9yUmVzcG9uc2USQQoFZmF1bHQYASAB",
            "KAsyMi5kU1BBQ0UuVmVvcy5Db250cmFjdHMuVmVvc0Nvbm5lY3Rpb25TZXJ2",
            "aWNlLkZhdWx0ItIBCh9TaHV0ZG93blNpbXVsYXRvclN0cmVhbVJlc3BvbnNl",
            "EloKCHJlc3BvbnNlGAEgASgLMkYuZFNQQUNFLlZlb3MuQ29udHJhY3RzLlZl",
            "b3NDb25uZWN0aW9uU2VydmljZS5TaHV0ZG93blNpbXVsYXRvclJlc3BvbnNl",
            "SAASRwoHbWVzc2FnZRgCIAEoCzI0LmRTUEFDRS5WZW9zLkNvbnRyYWN0cy5W",
            "ZW9zQ29ubmVjdGlvblNlcnZpY2UuTWVzc2FnZUgAQgoKCFJlc3BvbnNlIqMB",
            "Cg1TaW11bGF0b3JJbmZvEhEKCWhvc3RfbmFtZRgBIAEoCRIbChNyb290X2Rp",
            "cmVjdG9yeV9wYXRoGAIgASgJEhcKD2V4ZWN1dGFibGVfcGF0aBgDIAEoCRIP",
            "Cgd2ZXJzaW9uGAQgASgJEhYKDnNpbXVsYXRvcl9wb3J0GAUgASgFEiAKGGlz",
            "X3JlbW90ZV9hY2Nlc3NfZW5hYmxlZBgGIAEoCCJmChBTaW11bGF0b3JTdGFy",
            "dGVkElIKDnNpbXVsYXRvcl9pbmZvGAEgASgLMjouZFNQQUNFLlZlb3MuQ29u",
            "dHJhY3RzLlZlb3NDb25uZWN0aW9uU2VydmljZS5TaW11bGF0b3JJbmZvItcB",
            "ChJTaW11bGF0b3JUb1NlcnZpY2USWgoRc2ltdWxhdG9yX3N0YXJ0ZWQYASAB",
            "KAsyPS5kU1BBQ0UuVmVvcy5Db250cmFjdHMuVmVvc0Nvbm5lY3Rpb25TZXJ2",
            "aWNlLlNpbXVsYXRvclN0YXJ0ZWRIABJaChFzaHV0ZG93bl9yZXNwb25zZRgC",
            "IAEoCzI9LmRTUEFDRS5WZW9zLkNvbnRyYWN0cy5WZW9zQ29ubmVjdGlvblNl",
            "cnZpY2UuU2h1dGRvd25SZXNwb25zZUgAQgkKB21lc3NhZ2UieQoSU2Vydmlj",
            "ZVRvU2ltdWxhdG9yElgKEHNodXRkb3duX3JlcXVlc3QYASABKAsyPC5kU1BB",
            "Q0UuVmVvcy5Db250cmFjdHMuVmVvc0Nvbm5lY3Rpb25TZXJ2aWNlLlNodXRk",
            "b3duUmVxdWVzdEgAQgkKB21lc3NhZ2UiVwoQQnJvYWRjYXN0UmVxdWVzdBJD",
            "CgZjbGllbnQYASABKAsyMy5kU1BBQ0UuVmVvcy5Db250cmFjdHMuVmVvc0Nv",
            "bm5lY3Rpb25TZXJ2aWNlLkNsaWVudCJoChFCcm9hZGNhc3RSZXNwb25zZRJT",
            "Cg9zaW11bGF0b3JfaW5mb3MYASADKAsyOi5kU1BBQ0UuVmVvcy5Db250cmFj",
            "dHMuVmVvc0Nvbm5lY3Rpb25TZXJ2aWNlLlNpbXVsYXRvckluZm8qcwoJRmF1",
            "bHRLaW5kEhoKFkZBVUxUX0tJTkRfVU5TUEVDSUZJRUQQABIRCg1GQVVMVF9L",
            "SU5EX09LEAESFAoQRkFVTFRfS0lORF9FUlJPUhACEiEKHUZBVUxUX0tJTkRf",
            "QUNDRVNTX1JFU1RSSUNUSU9OEAMqpAEKD01lc3NhZ2VTZXZlcml0eRIgChxN",
            "RVNTQUdFX1NFVkVSSVRZX1VOU1BFQ0lGSUVEEAASGQoVTUVTU0FHRV9TRVZF",
            "UklUWV9JTkZPEAESHAoYTUVTU0FHRV9TRVZFUklUWV9XQVJOSU5HEAISGgoW",
            "TUVTU0FHRV9TRVZFUklUWV9FUlJPUhADEhoKFk1FU1NBR0VfU0VWRVJJVFlf",
            "VFJBQ0UQBCppCg1NZXNzYWdlVGFyZ2V0Eh4KGk1FU1NBR0VfVEFSR0VUX1VO",
            "U1BFQ0lGSUVEEAASGwoXTUVTU0FHRV9UQVJHRVRfTE9HX0ZJTEUQARIbChdN",
            "RVNTQUdFX1RBUkdFVF9MT0dfVklFVxACKrcBChtSZXF1ZXN0U2ltdWxhdG9y",
            "UmVxdWVzdEtpbmQSLgoqUkVRVUVTVF9TSU1VTEFUT1JfUkVRVUVTVF9LSU5E",
            "X1VOU1BFQ0lGSUVEEAASOwo3UkVRVUVTVF9TSU1VTEFUT1JfUkVRVUVTVF9L",
            "SU5EX1BSRVBBUkVfRk9SX0xPQ0FMX0NMSUVOVBABEisKJ1JFUVVFU1RfU0lN",
            "VUxBVE9SX1JFUVVFU1RfS0lORF9DT01QTEVURRACKsUBCh5SZXF1ZXN0U2lt",
            "dWxhdG9yUmVzcG9uc2VTdGF0dXMSMQotUkVRVUVTVF9TSU1VTEFUT1JfUkVT",
            "UE9OU0VfU1RBVFVTX1VOU1BFQ0lGSUVEEAASPwo7UkVRVUVTVF9TSU1VTEFU",
            "T1JfUkVTUE9OU0VfU1RBVFVTX1BSRVBBUkVEX0ZPUl9MT0NBTF9DTElFTlQQ",
            "ARIvCitSRVFVRVNUX1NJTVVMQVRPUl9SRVNQT05TRV9TVEFUVVNfQ09NUExF",
            "VEVEEAIyuwUKFVZlb3NDb25uZWN0aW9uU2VydmljZRKpAQoQR2V0U2ltdWxh",
            "dG9ySW5mbxJELmRTUEFDRS5WZW9zLkNvbnRyYWN0cy5WZW9zQ29ubmVjdGlv",
            "blNlcnZpY2UuR2V0U2ltdWxhdG9ySW5mb1JlcXVlc3QaSy5kU1BBQ0UuVmVv",
            "cy5Db250cmFjdHMuVmVvc0Nvbm5lY3Rpb25TZXJ2aWNlLkdldFNpbXVsYXRv",
            "ckluZm9TdHJlYW1SZXNwb25zZSIAMAESqQEKEFJlcXVlc3RTaW11bGF0b3IS",
            "RC5kU1BBQ0UuVmVvcy5Db250cmFjdHMuVmVvc0Nvbm5lY3Rpb25TZXJ2aWNl",
            "LlJlcXVlc3RTaW11bGF0b3JSZXF1ZXN0GksuZFNQQUNFLlZlb3MuQ29udHJh",
            "Y3RzLlZlb3NDb25uZWN0aW9uU2VydmljZS5SZXF1ZXN0U2ltdWxhdG9yU3Ry",
            "ZWFtUmVzcG9uc2UiADABEqwBChFTaHV0ZG93blNpbXVsYXRvchJFLmRTUEFD",
            "RS5WZW9zLkNvbnRyYWN0cy5WZW9zQ29ubmVjdGlvblNlcnZpY2UuU2h1dGRv",
            "d25TaW11bGF0b3JSZXF1ZXN0GkwuZFNQQUNFLlZlb3MuQ29udHJhY3RzLlZl",
            "b3NDb25uZWN0aW9uU2VydmljZS5TaHV0ZG93blNpbXVsYXRvclN0cmVhbVJl",
            "c3BvbnNlIgAwARKaAQoQU2ltdWxhdG9yU2Vzc2lvbhI/LmRTUEFDRS5WZW9z",
            "LkNvbnRyYWN0cy5WZW9zQ29ubmVjdGlvblNlcnZpY2UuU2ltdWxhdG9yVG9T",
            "ZXJ2aWNlGj8uZFNQQUNFLlZlb3MuQ29udHJhY3RzLlZlb3NDb25uZWN0aW9u",
            "U2VydmljZS5TZXJ2aWNlVG9TaW11bGF0b3IiACgBMAFCLqoCK2RTUEFDRS5W",
            "ZW9zLkNvbnRyYWN0cy5WZW9zQ29ubmVjdGlvblNlcnZpY2ViBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::torneTec.Veos.Contracts.VeosConnectionService.FaultKind), typeof(global::torneTec.Veos.Contracts.VeosConnectionService.MessageSeverity), typeof(global::torneTec.Veos.Contracts.VeosConnectionService.MessageTarget), typeof(global::torneTec.Veos.Contracts.VeosConnectionService.RequestSimulatorRequestKind), typeof(global::torneTec.Veos.Contracts.VeosConnectionService.RequestSimulatorResponseStatus), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.Client), global::torneTec.Veos.Contracts.VeosConnectionService.Client.Parser, new[]{ "HostName", "ProcessId", "ProcessName", "UserName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.Fault), global::torneTec.Veos.Contracts.VeosConnectionService.Fault.Parser, new[]{ "Message", "Kind" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.GetSimulatorInfoRequest), global::torneTec.Veos.Contracts.VeosConnectionService.GetSimulatorInfoRequest.Parser, new[]{ "Client", "Version" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.GetSimulatorInfoResponse), global::torneTec.Veos.Contracts.VeosConnectionService.GetSimulatorInfoResponse.Parser, new[]{ "Fault", "SimulatorInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.GetSimulatorInfoStreamResponse), global::torneTec.Veos.Contracts.VeosConnectionService.GetSimulatorInfoStreamResponse.Parser, new[]{ "Response", "Message" }, new[]{ "Response" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.Message), global::torneTec.Veos.Contracts.VeosConnectionService.Message.Parser, new[]{ "ModuleName", "Severity", "Target", "Text" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.RequestSimulatorRequest), global::torneTec.Veos.Contracts.VeosConnectionService.RequestSimulatorRequest.Parser, new[]{ "Client", "Version", "Kind" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.RequestSimulatorResponse), global::torneTec.Veos.Contracts.VeosConnectionService.RequestSimulatorResponse.Parser, new[]{ "Fault", "Port", "Status" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.RequestSimulatorStreamResponse), global::torneTec.Veos.Contracts.VeosConnectionService.RequestSimulatorStreamResponse.Parser, new[]{ "Response", "Message" }, new[]{ "Response" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.ShutdownRequest), global::torneTec.Veos.Contracts.VeosConnectionService.ShutdownRequest.Parser, new[]{ "Requester", "IgnoreAccessRestriction", "NewVersion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.ShutdownResponse), global::torneTec.Veos.Contracts.VeosConnectionService.ShutdownResponse.Parser, new[]{ "Fault" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.ShutdownSimulatorRequest), global::torneTec.Veos.Contracts.VeosConnectionService.ShutdownSimulatorRequest.Parser, new[]{ "Client", "IgnoreAccessRestriction" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.ShutdownSimulatorResponse), global::torneTec.Veos.Contracts.VeosConnectionService.ShutdownSimulatorResponse.Parser, new[]{ "Fault" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.ShutdownSimulatorStreamResponse), global::torneTec.Veos.Contracts.VeosConnectionService.ShutdownSimulatorStreamResponse.Parser, new[]{ "Response", "Message" }, new[]{ "Response" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.SimulatorInfo), global::torneTec.Veos.Contracts.VeosConnectionService.SimulatorInfo.Parser, new[]{ "HostName", "RootDirectoryPath", "ExecutablePath", "Version", "SimulatorPort", "IsRemoteAccessEnabled" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.SimulatorStarted), global::torneTec.Veos.Contracts.VeosConnectionService.SimulatorStarted.Parser, new[]{ "SimulatorInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.SimulatorToService), global::torneTec.Veos.Contracts.VeosConnectionService.SimulatorToService.Parser, new[]{ "SimulatorStarted", "ShutdownResponse" }, new[]{ "Message" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.ServiceToSimulator), global::torneTec.Veos.Contracts.VeosConnectionService.ServiceToSimulator.Parser, new[]{ "ShutdownRequest" }, new[]{ "Message" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.BroadcastRequest), global::torneTec.Veos.Contracts.VeosConnectionService.BroadcastRequest.Parser, new[]{ "Client" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Veos.Contracts.VeosConnectionService.BroadcastResponse), global::torneTec.Veos.Contracts.VeosConnectionService.BroadcastResponse.Parser, new[]{ "SimulatorInfos" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
