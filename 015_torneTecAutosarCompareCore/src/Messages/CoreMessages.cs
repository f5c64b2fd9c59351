/*
 * Factory methods for the core module's fixed messages. Each call builds a new AppMessage with
 * main and submodule number 100, module name "Core", and its own message code, severity and dialog
 * format, then adds any parameters. Because every call returns a fresh instance, callers may
 * change it freely.
 */
using torneTec.AutosarCompare.Core.Properties;

namespace torneTec.AutosarCompare.Core.Messages {
    internal class CoreMessages {
        internal static AppMessage InvalidLicense() {
            // Supplies the support and sales links from resources. The support link is added
            // first, and parameters reach the message handler in the order they were added.
            return InvalidLicense(new UrlMessageParameter(Resources.UrlMessageParameterName_ContactSupport, Resources.UrlMessageParameterUrl_ContactSupport), new UrlMessageParameter(Resources.UrlMessageParameterName_ContactSales, Resources.UrlMessageParameterUrl_ContactSales));
        }

        private static AppMessage CreateUnhandledException() {
            return new AppMessage(100, 100, 1, "Core", Severity.SystemError, DialogFormat.OK);
        }
        internal static AppMessage UnhandledException(MessageParameter exception) {
            var result = CreateUnhandledException();
            result.Parameters.Add(exception);
            return result;
        }

        private static AppMessage CreateGeneralError() {
            return new AppMessage(100, 100, 2, "Core", Severity.Error, DialogFormat.OK);
        }

        internal static AppMessage GeneralError(MessageParameter error) {
            var result = CreateGeneralError();
            result.Parameters.Add(error);
            return result;
        }

        private static AppMessage CreateInvalidLicense() {
            return new AppMessage(100, 100, 4, "Core", Severity.Error, DialogFormat.RetryCancel);
        }

        internal static AppMessage InvalidLicense(UrlMessageParameter supportLink, UrlMessageParameter salesLink) {
            var result = CreateInvalidLicense();
            result.Parameters.Add(supportLink);
            result.Parameters.Add(salesLink);
            return result;
        }

        internal static AppMessage NoLicense() {
            return new AppMessage(100, 100, 5, "Core", Severity.Warning, DialogFormat.OK);
        }
    }
}
