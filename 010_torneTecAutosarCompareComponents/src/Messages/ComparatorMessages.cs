/*
 * Builds this component's application messages, each a fresh AppMessage with three leading
 * numbers, the source "Comparator", a severity and a dialog format. Most messages pair a private
 * Create method, which fixes those constants, with an internal method. The internal method calls
 * its Create method and appends its arguments to Parameters in declaration order. The third number
 * runs from 1 to 22 across the messages, while the first two are the same for all. Because every
 * call returns a new object, callers such as the exception types may set RequestShowDetails or add
 * child messages without affecting any other message.
 */
using torneTec.AutosarCompare.Core.Messages;

namespace torneTec.AutosarCompare.Components.Comparator.Messages
{
    class ComparatorMessages
    {
        private static AppMessage CreateFileSchemaValidationError()
        {
            // The minor-difference settings exception uses this message for its per-error
            // children. Only the third number separates it from the next message.
            return new AppMessage(90, 200, 1, "Comparator", Severity.Error, DialogFormat.Short);
        }

        /// <summary>
        /// Positions in Parameters follow argument order: line first, then position, then error
        /// text.
        /// </summary>
        internal static AppMessage FileSchemaValidationError(MessageParameter line, MessageParameter position, MessageParameter error)
        {
            AppMessage appMsg = CreateFileSchemaValidationError();
            appMsg.Parameters.Add(line);
            appMsg.Parameters.Add(position);
            appMsg.Parameters.Add(error);
            return appMsg;
        }

        private static AppMessage CreateLoadFileAutosarSchemaValidationExceptionImpl()
        {
            return new AppMessage(90, 200, 2, "Comparator", Severity.Error, DialogFormat.Short);
        }

        /// <summary>
        /// The file goes in as a UrlMessageParameter and the schema as plain text. The AUTOSAR
        /// schema exception attaches its validation children to the returned message afterwards.
        /// </summary>
        internal static AppMessage LoadFileAutosarSchemaValidationExceptionImpl(UrlMessageParameter file, MessageParameter schema)
        {
            AppMessage appMsg = CreateLoadFileAutosarSchemaValidationExceptionImpl();
            appMsg.Parameters.Add(file);
            appMsg.Parameters.Add(schema);
            return appMsg;
        }

        private static AppMessage CreateLoadFileUnsupportedFileFormatExceptionImpl_AutosarXmlFormatException()
        {
            return new AppMessage(90, 200, 3, "Comparator", Severity.Error, DialogFormat.Short);
        }

        /// <summary>
        /// This message takes only the file. The details for this case arrive as child messages
        /// built by the _Child factory further down, one per validation event.
        /// </summary>
        internal static AppMessage LoadFileUnsupportedFileFormatExceptionImpl_AutosarXmlFormatException(UrlMessageParameter file)
        {
            AppMessage appMsg = CreateLoadFileUnsupportedFileFormatExceptionImpl_AutosarXmlFormatException();
            appMsg.Parameters.Add(file);
            return appMsg;
        }

        private static AppMessage CreateLoadFileUnsupportedFileFormatExceptionImpl_UnsupportedNamespace()
        {
            return new AppMessage(90, 200, 4, "Comparator", Severity.Error, DialogFormat.Short);
        }

        internal static AppMessage LoadFileUnsupportedFileFormatExceptionImpl_UnsupportedNamespace(UrlMessageParameter file, MessageParameter error)
        {
            AppMessage appMsg = CreateLoadFileUnsupportedFileFormatExceptionImpl_UnsupportedNamespace();
            appMsg.Parameters.Add(file);
            appMsg.Parameters.Add(error);
            return appMsg;
        }

        private static AppMessage CreateLoadFileUnsupportedFileFormatExceptionImpl_XmlException()
        {
            return new AppMessage(90, 200, 5, "Comparator", Severity.Error, DialogFormat.Short);
        }

        internal static AppMessage LoadFileUnsupportedFileFormatExceptionImpl_XmlException(UrlMessageParameter file, MessageParameter error)
        {
            AppMessage appMsg = CreateLoadFileUnsupportedFileFormatExceptionImpl_XmlException();
            appMsg.Parameters.Add(file);
            appMsg.Parameters.Add(error);
            return appMsg;
        }

        private static AppMessage CreateValidAccordingToSchema()
        {
            // This is one of the few Information-severity messages, together with 16, 17 and 18.
            // Message 20 is a warning and all the others are errors.
            return new AppMessage(90, 200, 6, "Comparator", Severity.Information, DialogFormat.Short);
        }

        /// <summary>
        /// Unlike the load messages, the file here is a plain MessageParameter rather than a
        /// UrlMessageParameter. The same holds for InvalidAccordingToSchema below.
        /// </summary>
        internal static AppMessage ValidAccordingToSchema(MessageParameter file, MessageParameter @schema)
        {
            AppMessage appMsg = CreateValidAccordingToSchema();
            appMsg.Parameters.Add(file);
            appMsg.Parameters.Add(@schema);
            return appMsg;
        }

        private static AppMessage CreateInvalidAccordingToSchema()
        {
            return new AppMessage(90, 200, 7, "Comparator", Severity.Error, DialogFormat.Short);
        }

        internal static AppMessage InvalidAccordingToSchema(MessageParameter file, MessageParameter @schema)
        {
            AppMessage appMsg = CreateInvalidAccordingToSchema();
            appMsg.Parameters.Add(file);
            appMsg.Parameters.Add(@schema);
            return appMsg;
        }

        private static AppMessage CreateInMemorySchemaValidationErrorWithLink()
        {
            return new AppMessage(90, 200, 8, "Comparator", Severity.Error, DialogFormat.Short);
        }

        /// <summary>
        /// The element is a ComparisonMessageParameter placed first, ahead of the child path and
        /// the error text. InMemorySchemaValidationError below carries only the error.
        /// </summary>
        internal static AppMessage InMemorySchemaValidationErrorWithLink(ComparisonMessageParameter element, MessageParameter childPath, MessageParameter error)
        {
            AppMessage appMsg = CreateInMemorySchemaValidationErrorWithLink();
            appMsg.Parameters.Add(element);
            appMsg.Parameters.Add(childPath);
            appMsg.Parameters.Add(error);
            return appMsg;
        }

        private static AppMessage CreateInMemorySchemaValidationError()
        {
            return new AppMessage(90, 200, 9, "Comparator", Severity.Error, DialogFormat.Short);
        }

        internal static AppMessage InMemorySchemaValidationError(MessageParameter error)
        {
            AppMessage appMsg = CreateInMemorySchemaValidationError();
            appMsg.Parameters.Add(error);
            return appMsg;
        }

        private static AppMessage CreateSaveInvalidFileOrSwitchSchema()
        {
            // This is one of only two messages using DialogFormat.Medium; the other is
            // CreateSaveInvalidFile.
            return new AppMessage(90, 200, 10, "Comparator", Severity.Error, DialogFormat.Medium);
        }

        /// <summary>
        /// usedSchema goes first and otherSchema second, so callers must pass them in that order.
        /// </summary>
        internal static AppMessage SaveInvalidFileOrSwitchSchema(MessageParameter usedSchema, MessageParameter otherSchema)
        {
            AppMessage appMsg = CreateSaveInvalidFileOrSwitchSchema();
            appMsg.Parameters.Add(usedSchema);
            appMsg.Parameters.Add(otherSchema);
            return appMsg;
        }

        private static AppMessage CreateSaveInvalidFile()
        {
            return new AppMessage(90, 200, 11, "Comparator", Severity.Error, DialogFormat.Medium);
        }

        internal static AppMessage SaveInvalidFile(MessageParameter usedSchema)
        {
            AppMessage appMsg = CreateSaveInvalidFile();
            appMsg.Parameters.Add(usedSchema);
            return appMsg;
        }

        private static AppMessage CreateInvalidAccordingToMinorDifferenceSettingsSchema()
        {
            return new AppMessage(90, 200, 12, "Comparator", Severity.Error, DialogFormat.Short);
        }

        internal static AppMessage InvalidAccordingToMinorDifferenceSettingsSchema(UrlMessageParameter file)
        {
            AppMessage appMsg = CreateInvalidAccordingToMinorDifferenceSettingsSchema();
            appMsg.Parameters.Add(file);
            return appMsg;
        }

        /// <summary>
        /// This is the only message without a private Create helper and without parameters. Each
        /// call still returns a new instance.
        /// </summary>
        internal static AppMessage SettingsNameMissing()
        {
            return new AppMessage(90, 200, 13, "Comparator", Severity.Error, DialogFormat.Short);
        }

        private static AppMessage CreateLoadXsdSchemaFailed()
        {
            return new AppMessage(90, 200, 14, "Comparator", Severity.Error, DialogFormat.Short);
        }

        internal static AppMessage LoadXsdSchemaFailed(MessageParameter errorMsg)
        {
            AppMessage appMsg = CreateLoadXsdSchemaFailed();
            appMsg.Parameters.Add(errorMsg);
            return appMsg;
        }

        private static AppMessage CreateAutosarPropertyInvalid()
        {
            return new AppMessage(90, 200, 15, "Comparator", Severity.Error, DialogFormat.Short);
        }

        internal static AppMessage AutosarPropertyInvalid(MessageParameter autosarProperty)
        {
            AppMessage appMsg = CreateAutosarPropertyInvalid();
            appMsg.Parameters.Add(autosarProperty);
            return appMsg;
        }

        private static AppMessage CreateTransferFailedDetail()
        {
            // This message has Information severity, as do 17 and 18 below. The comparison goes
            // before the reason in Parameters.
            return new AppMessage(90, 200, 16, "Comparator", Severity.Information, DialogFormat.Short);
        }

        internal static AppMessage TransferFailedDetail(ComparisonMessageParameter comparison, MessageParameter reason)
        {
            AppMessage appMsg = CreateTransferFailedDetail();
            appMsg.Parameters.Add(comparison);
            appMsg.Parameters.Add(reason);
            return appMsg;
        }

        private static AppMessage CreateSavedDiffReport()
        {
            return new AppMessage(90, 200, 17, "Comparator", Severity.Information, DialogFormat.Short);
        }

        internal static AppMessage SavedDiffReport(UrlMessageParameter file)
        {
            AppMessage appMsg = CreateSavedDiffReport();
            appMsg.Parameters.Add(file);
            return appMsg;
        }

        private static AppMessage CreateSavedFile()
        {
            return new AppMessage(90, 200, 18, "Comparator", Severity.Information, DialogFormat.Short);
        }

        /// <summary>
        /// side comes before file in Parameters.
        /// </summary>
        internal static AppMessage SavedFile(MessageParameter side, UrlMessageParameter file)
        {
            AppMessage appMsg = CreateSavedFile();
            appMsg.Parameters.Add(side);
            appMsg.Parameters.Add(file);
            return appMsg;
        }

        private static AppMessage CreateLoadFileUnsupportedFileFormatExceptionImpl_AutosarXmlFormatException_Child()
        {
            // The unsupported-element factory adds one of these under the message with third
            // number 3 for each validation event.
            return new AppMessage(90, 200, 19, "Comparator", Severity.Error, DialogFormat.Short);
        }

        internal static AppMessage LoadFileUnsupportedFileFormatExceptionImpl_AutosarXmlFormatException_Child(MessageParameter errorDetails)
        {
            AppMessage appMsg = CreateLoadFileUnsupportedFileFormatExceptionImpl_AutosarXmlFormatException_Child();
            appMsg.Parameters.Add(errorDetails);
            return appMsg;
        }

        private static AppMessage CreateReferencesNeedRefreshing()
        {
            // This is the only Warning-severity message in this class.
            return new AppMessage(90, 200, 20, "Comparator", Severity.Warning, DialogFormat.Short);
        }

        internal static AppMessage ReferencesNeedRefreshing(ComparisonMessageParameter comparison)
        {
            AppMessage appMsg = CreateReferencesNeedRefreshing();
            appMsg.Parameters.Add(comparison);
            return appMsg;
        }

        private static AppMessage CreateAutosarFileSchemaValidationError()
        {
            return new AppMessage(90, 200, 21, "Comparator", Severity.Error, DialogFormat.Short);
        }

        /// <summary>
        /// Holds one validation event's text. The AUTOSAR schema exception creates one of these per
        /// event and attaches them as children of message 2.
        /// </summary>
        internal static AppMessage AutosarFileSchemaValidationError(MessageParameter error)
        {
            AppMessage appMsg = CreateAutosarFileSchemaValidationError();
            appMsg.Parameters.Add(error);
            return appMsg;
        }

        private static AppMessage CreateBinaryComparisonFailed()
        {
            return new AppMessage(90, 200, 22, "Comparator", Severity.Error, DialogFormat.Short);
        }

        /// <summary>
        /// Takes a single reason parameter and reports with Error severity in the short dialog
        /// format.
        /// </summary>
        internal static AppMessage BinaryComparisonFailed(MessageParameter reason)
        {
            AppMessage appMsg = CreateBinaryComparisonFailed();
            appMsg.Parameters.Add(reason);
            return appMsg;
        }
    }
}
