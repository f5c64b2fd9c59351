/*
 * Decides whether a new interactive instance of the product may start, using a lock file under the
 * user's local application data as a cross-process mutex. The first instance opens the file for
 * writing, keeps it open in a static stream for the rest of the process, and writes its process id
 * into it. A later instance cannot open it for writing, so it reads that id instead and is denied,
 * with the id attached, while that process is alive. Non-interactive instances, and processes
 * other than the product itself, get Allow without touching the file.
 */
namespace torneTec.AutosarCompare.Plugins.SessionManagerPlugin {

    using System;
    using System.IO;
    using System.Threading;
    using torneTec.AutosarCompare.Core;
    using torneTec.SessionManager.Interfaces;
    using torneTec.SessionManager.Interfaces.Plugins;

    using JetBrains.Annotations;

    [UsedImplicitly]
    public class AutosarCompare : torneTec.SessionManager.Interfaces.Plugins.IProduct {

        #region Fields (1)

        /// <summary>
        /// Once the lock is won, this stays open for the process lifetime. Its open handle is what
        /// stops other instances from writing the lock file, and a non-null value makes later
        /// CanStart calls allow at once.
        /// </summary>
        static FileStream writeStream;

        #endregion Fields

        #region Properties (2)

        /// <inheritdoc />
        public bool IsRunning => System.Diagnostics.Process.GetProcessesByName(Constants.ExecutableName).Length != 0;

        /// <inheritdoc />
        public IProductStartupInfo CanStart {
            get {
                // Only the product's own process takes part in the lock, so any other host that
                // evaluates this property gets Allow.
                if (!string.Equals(System.Diagnostics.Process.GetCurrentProcess().ProcessName, Constants.ProductName, StringComparison.OrdinalIgnoreCase))
                {
                    return ProductStartupInfo.Allow();
                }

                if (InstanceKind.IsNonInteractiveInstance()) {
                    return ProductStartupInfo.Allow();
                }

                if (writeStream != null) {
                    return ProductStartupInfo.Allow();
                }

                // Relies on SessionManagerPlugin.InitPlugin having set InstallationSetGuid, so
                // each installation set gets its own lock folder.
                var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "torneTec", SessionManagerPlugin.InstallationSetGuid, Constants.ExecutableName);
                if (!Directory.Exists(folder)) {
                    Directory.CreateDirectory(folder);
                }

                var file = Path.Combine(folder, "lock");
                // Retries every 100 ms while the lock cannot be taken and no live owner is found,
                // for example when the owner exited between the two checks or has not yet written
                // its id.
                while (true) {
                    if (TryGetWriteLock(file)) {
                        return ProductStartupInfo.Allow();
                    }
                    int otherInstanceProcessId;
                    if (TryGetExistingProcess(file, out otherInstanceProcessId)) {
                        return ProductStartupInfo.Deny("There already exists an interactive instance.", otherInstanceProcessId);
                    }

                    Thread.Sleep(TimeSpan.FromMilliseconds(100));
                }
            }
        }

        #endregion Properties

        #region Methods (2)

        private static bool TryGetWriteLock(string filePath)
        {
            try {
                // FileShare.Read lets other instances read the id but denies them write access, so
                // their own FileMode.Create open fails with an IOException.
                writeStream = new FileStream(
                    filePath,
                    FileMode.Create,
                    FileAccess.Write,
                    FileShare.Read);
                var writer = new StreamWriter(writeStream);

                writer.Write(System.Diagnostics.Process.GetCurrentProcess().Id);
                writer.Flush();

                return true;
            } catch (IOException) {
                return false;
            }
        }

        /// <summary>
        /// Returns true when the process named in the file is alive and shows the main window
        /// title, or is still alive once the wait ends. An unreadable, empty or unparsable file,
        /// or a vanished process, gives false, so the caller tries again.
        /// </summary>
        private static bool TryGetExistingProcess(
            string filePath,
            out int existingProcessId) {
            existingProcessId = -1;
            try {
                using (var readStream = new FileStream(
                    filePath,
                    FileMode.Open,
                    FileAccess.Read,
                    FileShare.ReadWrite)) {
                    existingProcessId = int.Parse(new StreamReader(readStream).ReadToEnd());
                }

                var process = System.Diagnostics.Process.GetProcessById(existingProcessId);
                var timeout = TimeSpan.FromSeconds(5);
                var span = TimeSpan.FromMilliseconds(250);
                // 5000 / 250 gives 20, and the pre-decrement makes the loop run 19 times, about
                // 4.75 seconds, while it waits for the owner's main window to show the product
                // title.
                for (var attempt = (int)(timeout.TotalMilliseconds / span.TotalMilliseconds); --attempt > 0;) {
                    process.Refresh();
                    if (process.HasExited) {
                        return false;
                    }

                    if (process.MainWindowTitle == Constants.MainWindowTitle) {
                        process.WaitForInputIdle();
                        return true;
                    }

                    Thread.Sleep(span);
                }

                // After the wait, an owner that is still running counts as existing even without
                // its window title.
                process.Refresh();
                return !process.HasExited;
            } catch (IOException) {
                return false;
            } catch (FormatException) {
                return false;
            } catch (OverflowException) {
                return false;
            } catch (ArgumentException) {
                return false;
            } catch (InvalidOperationException) {
                return false;
            }
        }
        #endregion Methods
    }
}
