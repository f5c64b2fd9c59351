/*
 * Extension methods that translate between the app's own Severity, DialogFormat and
 * DialogResultCode enums and the message-handler library's enums of the same names, which are
 * aliased with the Mh prefix, plus a mapping from Severity to trace log levels. Each conversion is
 * a switch over named members. Any value outside them, such as an integer cast to the enum, throws
 * ArgumentOutOfRangeException instead of passing through. AppMessageHandler uses these when
 * submitting, displaying and logging messages.
 */
using System;
using torneTec.Common.MessageHandler;
using torneTec.Common.TraceLog;
using MhDialogFormat = torneTec.Common.MessageHandler.DialogFormat;
using MhDialogResultCode = torneTec.Common.MessageHandler.DialogResultCode;
using MhSeverity = torneTec.Common.MessageHandler.Severity;

namespace torneTec.AutosarCompare.Core.Messages {
    internal static class EnumConversion {
        /// <summary>
        /// Maps each of the eight severities one to one to the library member with the same name.
        /// </summary>
        public static MhSeverity ToMhSeverity(this Severity severity) {
            switch (severity) {
                case Severity.Trace: return MhSeverity.Trace;
                case Severity.Info: return MhSeverity.Info;
                case Severity.Warning: return MhSeverity.Warning;
                case Severity.Error: return MhSeverity.Error;
                case Severity.SevereError: return MhSeverity.SevereError;
                case Severity.SystemError: return MhSeverity.SystemError;
                case Severity.Question: return MhSeverity.Question;
                case Severity.Advice: return MhSeverity.Advice;
                default: throw new ArgumentOutOfRangeException(nameof(severity), severity, null);
            }
        }

        /// <summary>
        /// Nine formats map one to one by name. A format added to the app enum must be added here
        /// too, or submitting a message with it throws.
        /// </summary>
        public static MhDialogFormat ToMhDialogFormat(this DialogFormat dialogFormat) {
            switch (dialogFormat) {
                case DialogFormat.Close: return MhDialogFormat.Close;
                case DialogFormat.OK: return MhDialogFormat.OK;
                case DialogFormat.OkCancel: return MhDialogFormat.OkCancel;
                case DialogFormat.RetryCancel: return MhDialogFormat.RetryCancel;
                case DialogFormat.RetryIgnoreAbort: return MhDialogFormat.RetryIgnoreAbort;
                case DialogFormat.YesNo: return MhDialogFormat.YesNo;
                case DialogFormat.YesNoCancel: return MhDialogFormat.YesNoCancel;
                case DialogFormat.LogFile: return MhDialogFormat.LogFile;
                case DialogFormat.LogView: return MhDialogFormat.LogView;
                default: throw new ArgumentOutOfRangeException(nameof(dialogFormat), dialogFormat, null);
            }
        }

        /// <summary>
        /// Used for the default button and for the keys of renamed buttons before a dialog is
        /// shown.
        /// </summary>
        public static MhDialogResultCode ToMhDialogResultCode(this DialogResultCode dialogResultCode) {
            switch (dialogResultCode) {
                case DialogResultCode.None: return MhDialogResultCode.None;
                case DialogResultCode.OK: return MhDialogResultCode.OK;
                case DialogResultCode.Cancel: return MhDialogResultCode.Cancel;
                case DialogResultCode.Abort: return MhDialogResultCode.Abort;
                case DialogResultCode.Retry: return MhDialogResultCode.Retry;
                case DialogResultCode.Ignore: return MhDialogResultCode.Ignore;
                case DialogResultCode.Yes: return MhDialogResultCode.Yes;
                case DialogResultCode.No: return MhDialogResultCode.No;
                case DialogResultCode.Close: return MhDialogResultCode.Close;
                default: throw new ArgumentOutOfRangeException(nameof(dialogResultCode), dialogResultCode, null);
            }
        }
        /// <summary>
        /// The inverse of ToMhDialogResultCode. For each of the nine members, converting to the
        /// library and back returns the original value; for example, Retry becomes the library's
        /// Retry and then Retry again.
        /// </summary>
        public static DialogResultCode FromMhDialogResultCode(this MhDialogResultCode dialogResultCode) {
            switch (dialogResultCode) {
                case MhDialogResultCode.None: return DialogResultCode.None;
                case MhDialogResultCode.OK: return DialogResultCode.OK;
                case MhDialogResultCode.Cancel: return DialogResultCode.Cancel;
                case MhDialogResultCode.Abort: return DialogResultCode.Abort;
                case MhDialogResultCode.Retry: return DialogResultCode.Retry;
                case MhDialogResultCode.Ignore: return DialogResultCode.Ignore;
                case MhDialogResultCode.Yes: return DialogResultCode.Yes;
                case MhDialogResultCode.No: return DialogResultCode.No;
                case MhDialogResultCode.Close: return DialogResultCode.Close;
                default: throw new ArgumentOutOfRangeException(nameof(dialogResultCode), dialogResultCode, null);
            }
        }

        /// <summary>
        /// Not one to one: the three error severities collapse to L_ERROR, Question and Advice log
        /// as L_INFO, and Trace logs as L_DEBUG. The level alone therefore cannot tell which
        /// severity was logged.
        /// </summary>
        public static LogLevel ToLogLevel(this Severity severity) {
            switch (severity) {
                case Severity.Trace: return LogLevel.L_DEBUG;
                case Severity.Info: return LogLevel.L_INFO;
                case Severity.Warning: return LogLevel.L_WARN;
                case Severity.Error: return LogLevel.L_ERROR;
                case Severity.SevereError: return LogLevel.L_ERROR;
                case Severity.SystemError: return LogLevel.L_ERROR;
                case Severity.Question: return LogLevel.L_INFO;
                case Severity.Advice: return LogLevel.L_INFO;
                default: throw new ArgumentOutOfRangeException(nameof(severity), severity, null);
            }
        }
    }
}
