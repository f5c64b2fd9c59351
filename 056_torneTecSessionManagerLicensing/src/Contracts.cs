using System;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.SessionManager.Licensing
{
    /// <summary>
    /// Name: LicenseType
    /// Description: Enumeration over CodeMeter license types
    /// </summary>
    internal enum LicenseType
    {
        /// <summary>
        /// Unknown is first so the default value of the enum means no type was determined.
        /// </summary>
        Unknown,
        Standard,
        PlatformBound,
        TeldevelKeyId,
        TornetecId,
        ProtectionOnly,
        Named,
        PayPerUse,
        Cloud,
        Hardware
    }

    /// <summary>
    /// Name: FirmCodeSupport
    /// Description: Enumeration over the supported torneTec user firmcodes
    /// </summary>
    internal enum FirmCodeSupport
    {
        /// <summary>
        /// Order defines the underlying values; inserting members shifts them.
        /// </summary>
        TornetecUfc,
        TestUfc
    }

    /// <summary>
    /// Name: CmContainerLocation
    /// Description: Enumeration describing where a container, and therefore the licenses it contains, is hosted
    /// </summary>
    internal enum CmContainerLocation
    {
        /// <summary>
        /// Order defines the underlying values; keep new members at the end.
        /// </summary>
        Local,
        LAN,
        torneTecHardware
    }

    /// <summary>
    /// Name: CmContainerType
    /// Description: Type of CodeMeter container
    /// </summary>
    internal enum CmContainerType
    {
        CmDongle,
        Act
    }

    /// <summary>
    /// Name: CallResultType
    /// Description: In case an action is not successful this enum holds basic information what type of error has occured.
    /// </summary>
    public enum CallResultType
    {
        /// <summary>
        /// The call and result are successful.
        /// </summary>
        Ok,
        /// <summary>
        /// The client passed wrong arguments to the call.
        /// </summary>
        ClientError,
        /// <summary>
        /// Client is not able to connect. This can be caused by service not available, network communication is blocked, wrong IP Address.
        /// </summary>
        ServerTemporarilyUnavailable,
        /// <summary>
        /// The service is available, but the call failed. The response message contains additional information about the failed call.
        /// </summary>
        ServerReportedError,
        /// <summary>
        /// Server does not provide an answer in the required time.
        /// (This can occur temporarily or permanently, if for example a license import takes longer than the set timespan for the response)
        /// </summary>
        ResponseTimeoutError,
        /// <summary>
        /// Error in response message.
        /// </summary>
        ResponseError,
        /// <summary>
        /// Response message contains wrong content.
        /// </summary>
        ResponseFormatError,
        /// <summary>
        /// an error was returned by CodeMeter
        /// </summary>
        CodeMeterError,
        /// <summary>
        /// Unknown error.
        /// </summary>
        UnknownError
    }

    /// <summary>
    /// Name: BorrowType
    /// Description: Current license borrow status of a license
    /// </summary>
    internal enum BorrowType
    {
        /// <summary>
        /// None is the default value when no borrow information was set.
        /// </summary>
        None,
        Borrowable,
        Borrowed
    }

    /// <summary>
    /// Name: ConfirmationState
    /// Description: Confirmation handling state of a license borrow, return or cloud renewal
    /// </summary>
    internal enum ConfirmationState
    {
        /// <summary>
        /// None is the default value when no confirmation handling has taken place.
        /// </summary>
        None,
        Unconfirmed,
        Confirmed
    }
}
