/*
 * Builds the frame's user messages. Each static method returns a new MessageInfo that pairs a
 * Severity (Info, Error or Question), an English text and a numeric code, plus any string
 * parameters, passed on in their given order. Every code is FirstCode plus a fixed offset, so a
 * message keeps its number whatever its wording. Offsets 0 to 38 follow the order of the methods
 * from CannotExportRibbonCustomization to VoidNameError, whatever their severity, while
 * StartupInfo, ShutdownComplete and OpeningHelpTopic take 40 to 42. No state is kept between
 * calls.
 */
using torneTec.Common.Windows.Frame.Environment;

namespace torneTec.Common.Windows.Frame.Utilities
{
    /// <summary>
    /// The frame's user messages (missing from the sources; written from their callers). Each
    /// message has its severity, a text with %1, %2 ... for its parameters, and a code of its own.
    /// </summary>
    internal static class FrameMessages
    {
        /// <summary>
        /// FirstCode is the base of all codes, so changing it renumbers every message:
        /// CannotExportRibbonCustomization is 20100 + 0 = 20100 and OpeningHelpTopic is 20100 + 42
        /// = 20142. A new message needs an offset that no other method here uses, or two messages
        /// would share a code.
        /// </summary>
        private const int FirstCode = 20100;

        /// <summary>
        /// Its code is 20140; it is listed first even though its offset comes after the run of 0 to
        /// 38 below.
        /// </summary>
        internal static MessageInfo StartupInfo() => new MessageInfo(Severity.Info, "The application is starting.", FirstCode + 40);

        internal static MessageInfo ShutdownComplete() => new MessageInfo(Severity.Info, "The application has shut down.", FirstCode + 41);

        /// <summary>
        /// p1 is the only parameter and belongs to %1; it reaches MessageInfo as given, null
        /// included.
        /// </summary>
        internal static MessageInfo OpeningHelpTopic(string p1) => new MessageInfo(Severity.Info, "Opening the help topic %1.", FirstCode + 42, p1);

        internal static MessageInfo CannotExportRibbonCustomization(string p1) => new MessageInfo(Severity.Error, "Cannot export the ribbon customization to %1.", FirstCode + 0, p1);

        internal static MessageInfo CannotExportViewSets(string p1) => new MessageInfo(Severity.Error, "Cannot export the view sets to %1.", FirstCode + 1, p1);

        /// <summary>
        /// The three parameters keep the placeholder order: p1 is the insert position, p2 the
        /// ribbon group and p3 the name in %3, so callers must pass them in that order.
        /// </summary>
        internal static MessageInfo CannotFindExtensionGroupInsertPosition(string p1, string p2, string p3) => new MessageInfo(Severity.Error, "Cannot find the position %1 to insert the ribbon group %2 of %3.", FirstCode + 2, p1, p2, p3);

        internal static MessageInfo CannotFindExtensionTabInsertPosition(string p1, string p2, string p3) => new MessageInfo(Severity.Error, "Cannot find the position %1 to insert the ribbon tab %2 of %3.", FirstCode + 3, p1, p2, p3);

        internal static MessageInfo CannotImportRibbonCustomization(string p1) => new MessageInfo(Severity.Error, "Cannot import the ribbon customization from %1.", FirstCode + 4, p1);

        internal static MessageInfo CannotImportRibbonCustomizationOfOtherApplication(string p1) => new MessageInfo(Severity.Error, "Cannot import a ribbon customization of another application (%1).", FirstCode + 5, p1);

        internal static MessageInfo CannotImportRibbonCustomizationSchemaVersion(string p1) => new MessageInfo(Severity.Error, "Cannot import a ribbon customization of schema version %1.", FirstCode + 6, p1);

        internal static MessageInfo CannotImportViewSetSchemaVersion(string p1) => new MessageInfo(Severity.Error, "Cannot import the view sets from %1: unknown schema version.", FirstCode + 7, p1);

        internal static MessageInfo CannotImportViewSets(string p1) => new MessageInfo(Severity.Error, "Cannot import the view sets from %1.", FirstCode + 8, p1);

        /// <summary>
        /// %1 is the other application and %2 the source, so p1 and p2 follow the placeholder order
        /// of the text.
        /// </summary>
        internal static MessageInfo CannotImportViewSetsOfOtherApplication(string p1, string p2) => new MessageInfo(Severity.Error, "Cannot import view sets of another application (%1) from %2.", FirstCode + 9, p1, p2);

        internal static MessageInfo CannotLoadComponent(string p1) => new MessageInfo(Severity.Error, "Cannot load the component %1.", FirstCode + 10, p1);

        internal static MessageInfo CannotLoadIconFile(string p1) => new MessageInfo(Severity.Error, "Cannot load the icon file %1.", FirstCode + 11, p1);

        internal static MessageInfo CannotOpenFileType(string p1) => new MessageInfo(Severity.Error, "Cannot open %1: no document type opens this kind of file.", FirstCode + 12, p1);

        internal static MessageInfo CannotReadExtensionIconFile(string p1, string p2) => new MessageInfo(Severity.Error, "Cannot read the icon file %1 named in %2.", FirstCode + 13, p1, p2);

        internal static MessageInfo CannotReadUIExtensionFile(string p1) => new MessageInfo(Severity.Error, "Cannot read the user interface extension file %1.", FirstCode + 14, p1);

        /// <summary>
        /// It takes no parameters, since the text alone says that the shutdown stopped because
        /// documents could not be saved.
        /// </summary>
        internal static MessageInfo CannotSaveAndShutdown() => new MessageInfo(Severity.Error, "Cannot save all documents; the application is not shut down.", FirstCode + 15);

        internal static MessageInfo CannotShutdown() => new MessageInfo(Severity.Error, "The application cannot be shut down now.", FirstCode + 16);

        internal static MessageInfo CannotShutdownLockedServer() => new MessageInfo(Severity.Error, "The application cannot be shut down while an automation client holds it.", FirstCode + 17);

        internal static MessageInfo CannotStartApplication(string p1) => new MessageInfo(Severity.Error, "Cannot start the application: %1", FirstCode + 18, p1);

        /// <summary>
        /// The Question messages from here to ConfirmResetViewSets hold codes 20119 to 20125, and
        /// each is worded as a yes or no question.
        /// </summary>
        internal static MessageInfo ConfirmImportRibbonCustomization() => new MessageInfo(Severity.Question, "Importing a ribbon customization replaces the current one. Continue?", FirstCode + 19);

        internal static MessageInfo ConfirmImportRibbonCustomizationOfOtherApplicationVersion(string p1, string p2) => new MessageInfo(Severity.Question, "The ribbon customization was exported from version %1 of the application. Import it anyway?", FirstCode + 20, p1, p2);

        /// <summary>
        /// In this text %2 (where the view sets are, p2) comes before %1 (the version, p1), so the
        /// parameters stay in method order and the text takes them by number.
        /// </summary>
        internal static MessageInfo ConfirmImportViewSetsOfOtherApplicationVersion(string p1, string p2) => new MessageInfo(Severity.Question, "The view sets in %2 were exported from version %1 of the application. Import them anyway?", FirstCode + 21, p1, p2);

        /// <summary>
        /// The \n starts p1, the list of files, on a new line below the question.
        /// </summary>
        internal static MessageInfo ConfirmOpenManyFiles(string p1) => new MessageInfo(Severity.Question, "Open all of these files?\n%1", FirstCode + 22, p1);

        internal static MessageInfo ConfirmResetQuickAccessBar() => new MessageInfo(Severity.Question, "Reset the quick access toolbar to its factory settings?", FirstCode + 23);

        internal static MessageInfo ConfirmResetRibbon() => new MessageInfo(Severity.Question, "Reset the ribbon to its factory settings?", FirstCode + 24);

        internal static MessageInfo ConfirmResetViewSets() => new MessageInfo(Severity.Question, "Reset all view sets to their factory settings?", FirstCode + 25);

        /// <summary>
        /// The disclaimer outcomes are Info, not Error, even when declined; they hold codes 20126
        /// to 20128.
        /// </summary>
        internal static MessageInfo DisclaimerAccepted() => new MessageInfo(Severity.Info, "The disclaimer was accepted.", FirstCode + 26);

        internal static MessageInfo DisclaimerAcceptedViaCommandLine() => new MessageInfo(Severity.Info, "The disclaimer was accepted on the command line.", FirstCode + 27);

        internal static MessageInfo DisclaimerDeclined() => new MessageInfo(Severity.Info, "The disclaimer was declined.", FirstCode + 28);

        internal static MessageInfo DuplicateExtensionControlKey(string p1, string p2) => new MessageInfo(Severity.Error, "The control key %1 in %2 is used more than once.", FirstCode + 29, p1, p2);

        internal static MessageInfo DuplicateNameError() => new MessageInfo(Severity.Error, "The name is already used.", FirstCode + 30);

        internal static MessageInfo FileToOpenDoesNotExist(string p1) => new MessageInfo(Severity.Error, "The file %1 does not exist.", FirstCode + 31, p1);

        /// <summary>
        /// The whole text is %1, so p1 is shown as given and only code 20132 marks it as generic.
        /// </summary>
        internal static MessageInfo GenericError(string p1) => new MessageInfo(Severity.Error, "%1", FirstCode + 32, p1);

        /// <summary>
        /// The fixed prefix "Internal error: " stands before p1; the code is 20133.
        /// </summary>
        internal static MessageInfo InternalError(string p1) => new MessageInfo(Severity.Error, "Internal error: %1", FirstCode + 33, p1);

        internal static MessageInfo ShutdownRequested() => new MessageInfo(Severity.Info, "Shutdown requested.", FirstCode + 34);

        internal static MessageInfo ShutdownStarted() => new MessageInfo(Severity.Info, "Shutdown started.", FirstCode + 35);

        internal static MessageInfo UnknownIconFileType(string p1) => new MessageInfo(Severity.Error, "The file %1 is no known icon file type.", FirstCode + 36, p1);

        internal static MessageInfo UnknownRibbonExtensionControlStyle(string p1, string p2) => new MessageInfo(Severity.Error, "Unknown control style %1 in %2.", FirstCode + 37, p1, p2);

        /// <summary>
        /// This is the last of the run that follows the method order, with code 20138.
        /// </summary>
        internal static MessageInfo VoidNameError() => new MessageInfo(Severity.Error, "The name must not be empty.", FirstCode + 38);
    }
}
