/*
 * Builds the protobuf reflection descriptor for a help-request schema once per process and exposes
 * it through a read-only static property. The static constructor decodes an embedded base64
 * payload into serialized descriptor bytes. It then binds those bytes to the HelpRequest and
 * HelpReply classes, their parsers and their property names.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace torneTec.Common.Help.Grpc.HandlerToViewer {

/// <summary>Holder for reflection information generated from Grpc/HandlerToViewer.proto</summary>
public static class HandlerToViewerReflection {

  #region Descriptor
  /// <summary>File descriptor for Grpc/HandlerToViewer.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // The static constructor has already run by the time this getter executes, so it returns the
    // descriptor built there.
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The runtime runs this once, before the first access to any member of the class.
  /// </summary>
  static HandlerToViewerReflection() {
    // The string pieces are joined in order before decoding, so they form one base64 text and must
    // not be reordered or edited by hand.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "ChpHcnBjL0hhbmRsZXJUb1ZpZXdlci5wcm90bxIPSGFuZGxlclRvVmlld2Vy",
          "IrwCCgtIZWxwUmVxdWVzdBIcChRJbnRlcm5hbEhlbHBEZXNrVHlwZRgBIAEo",
          "CRIOCgZDYWxsZXIYAiABKAkSEwoLQ29tbWFuZE5hbWUYAyABKAkSDQoFRG9j",
          "SWQYBCABKAkSEAoIRmlsZXBhdGgYBSABKAkSFQoNU2hvd05hdmlnYXRvchgG",
          "IAEoCBISCgpUb3BpY1RpdGxlGAcgASgJEhIKClNlYXJjaFRleHQYCCABKAkS",
          "FwoPTWFzdGVySGVscHNldElkGAkgASgJEhEKCUhlbHBzZXRJZBgKIAEoCRIS",
          "CgpFeHRlcm5hbElkGAsgASgJEg4KBkFuY2hvchgMIAEoCRIXCg9PcGVuSW5O",
          "ZXdXaW5kb3cYDSABKAkSDwoHUmVsZWFzZRgOIAEoCRIQCghMYW5ndWFnZRgP",
          "IAEoCSIbCglIZWxwUmVwbHkSDgoGcmVzdWx0GAEgASgIMmcKFkhhbmRsZXJU",
          "b1ZpZXdlclNlcnZpY2USTQoPU2VuZEhlbHBSZXF1ZXN0EhwuSGFuZGxlclRv",
          "Vmlld2VyLkhlbHBSZXF1ZXN0GhouSGFuZGxlclRvVmlld2VyLkhlbHBSZXBs",
          "eSIAQiqqAidkU1BBQ0UuQ29tbW9uLkhlbHAuR3JwYy5IYW5kbGVyVG9WaWV3",
          "ZXJiBnByb3RvMw=="));
    // The empty array means no other file descriptors are passed as dependencies. Each message
    // entry lists its property names, which are paired with the descriptor's fields in order.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Common.Help.Grpc.HandlerToViewer.HelpRequest), global::torneTec.Common.Help.Grpc.HandlerToViewer.HelpRequest.Parser, new[]{ "InternalHelpDeskType", "Caller", "CommandName", "DocId", "Filepath", "ShowNavigator", "TopicTitle", "SearchText", "MasterHelpsetId", "HelpsetId", "ExternalId", "Anchor", "OpenInNewWindow", "Release", "Language" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::torneTec.Common.Help.Grpc.HandlerToViewer.HelpReply), global::torneTec.Common.Help.Grpc.HandlerToViewer.HelpReply.Parser, new[]{ "Result" }, null, null, null, null)
        }));
  }
  #endregion

}

}

#endregion Designer generated code
