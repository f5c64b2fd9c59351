/*
 * Fills a link's context menu with actions chosen by what the link text names. A web address gets
 * open and copy items, and an existing directory gets an open-folder item. Anything else is
 * treated as a file path, with open, make-writeable and open-containing-folder items. Each item's
 * click handler captures the path. All file system and shell work runs through HandleExceptions,
 * which turns failures into a false result for enablement checks or into a general error dialog
 * for user actions.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using torneTec.AutosarCompare.Core.Properties;

namespace torneTec.AutosarCompare.Core.Messages {
    internal class UrlLinkHandler : ILinkHandler<string> {
        public void Handle(string path, ItemCollection itemCollection) {
            if (path != null && (path.ToLowerInvariant().StartsWith("http://") || path.ToLowerInvariant().StartsWith("https://"))) {
                var openUrlMenuItem = new MenuItem {
                    Header = Resources.MenuItem_OpenLink,
                };
                openUrlMenuItem.Click += (sender, args) => OpenLink(path);
                itemCollection.Add(openUrlMenuItem);

                var copyMenuItem = new MenuItem {
                    Header = Resources.MenuItem_CopyLinkAddress,
                };
                copyMenuItem.Click += (sender, args) => CopyLinkAddress(path);
                itemCollection.Add(copyMenuItem);
            } else if (Directory.Exists(path)) {
                var openFolderMenuItem = new MenuItem {
                    Header = Resources.MenuItem_OpenFolder,
                };
                openFolderMenuItem.Click += (sender, args) => OpenFolder(path);
                itemCollection.Add(openFolderMenuItem);
            } else {
                // File items are always added but are disabled when they cannot apply, so the menu
                // shows the same three entries for any file path.
                var fileExists = File.Exists(path);

                var openFileMenuItem = new MenuItem {
                    Header = Resources.MenuItem_OpenFile,
                };
                openFileMenuItem.Click += (sender, args) => OpenFile(path);
                openFileMenuItem.IsEnabled = fileExists;
                itemCollection.Add(openFileMenuItem);

                var makeWriteableFileMenuItem = new MenuItem {
                    Header = Resources.MenuItem_MakeWriteable,
                };
                makeWriteableFileMenuItem.Click += (sender, args) => MakeWriteable(path);
                makeWriteableFileMenuItem.IsEnabled = fileExists && CanMakeWriteable(path);
                itemCollection.Add(makeWriteableFileMenuItem);

                var openContainingFolderMenuItem = new MenuItem {
                    Header = Resources.MenuItem_OpenContainingFolder,
                };
                openContainingFolderMenuItem.Click += (sender, args) => OpenContainingFolder(path);
                // Enabled whenever the parent directory exists, even if the file itself is
                // missing.
                openContainingFolderMenuItem.IsEnabled = CanOpenContainingFolder(path);
                itemCollection.Add(openContainingFolderMenuItem);
            }
        }

        private static bool CanOpenContainingFolder(string path) =>
            HandleExceptions(() => Directory.Exists(Path.GetDirectoryName(path)), false, false);

        private static void OpenContainingFolder(string path) =>
            HandleExceptions(() => OpenFolder(Path.GetDirectoryName(path)), true);

        /// <summary>
        /// True only for an existing read-only file. Validation or access errors yield false
        /// silently, which keeps the item disabled.
        /// </summary>
        private static bool CanMakeWriteable(string path) =>
            HandleExceptions(() => {
                FileHelper.ValidatePath(path);
                return new FileInfo(path).IsReadOnly;
            }, false, false);

        private static void MakeWriteable(string path) =>
            HandleExceptions(() => {
                FileHelper.ValidatePath(path);
                new FileInfo(path).IsReadOnly = false;
            }, true);

        /// <summary>
        /// With shell execution, the path opens in whatever the system associates with it. A failed
        /// start shows a general error dialog.
        /// </summary>
        private static void OpenFile(string path) =>
            HandleExceptions(
                () => System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(path) {UseShellExecute = true}), true, null);

        private static void OpenFolder(string path) =>
            HandleExceptions(
                () => System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(path) {UseShellExecute = true}), true, null);


        private static void OpenLink(string path) =>
            HandleExceptions(
                () => System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(path) {UseShellExecute = true}), true, null);

        private static void CopyLinkAddress(string path) =>
            HandleExceptions(() => { ClipboardManager.SetText(path); }, true);

        /// <summary>
        /// Enablement checks pass showErrorDialog false, so failures just give returnOnException.
        /// User actions pass true, so the exception message appears in a GeneralError dialog before
        /// the fallback value is returned.
        /// </summary>
        private static TReturn HandleExceptions<TReturn>(Func<TReturn> func, bool showErrorDialog, TReturn returnOnException = default) {
            try {
                return func();
            } catch (Exception ex) {
                if (showErrorDialog) {
                    CoreMessages.GeneralError(new MessageParameter(ex.Message)).Submit().Display();
                }
                return returnOnException;
            }
        }

        /// <summary>
        /// Wraps the action as a function returning null, so void actions reuse the same error
        /// handling.
        /// </summary>
        private static void HandleExceptions(Action action, bool showErrorDialog) => HandleExceptions<object>(() => {
            action();
            return null;
        }, showErrorDialog, null);
    }
}
