/*
 * Writes CodeMeter remote context files for local containers into a private temporary folder,
 * where the file-collection base class picks them up. The constructor creates the folder and
 * RootFolders points only at it. FindFiles runs CollectNow before the base search so that the
 * files exist when the search runs. CollectNow asks each local activation container and dongle for
 * a pre-UFC context and a regular context, and writes each non-empty one as a text file named
 * after the container's serial number. The folder is removed only when the finalizer runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SessionManager.Licensing;

namespace torneTec.SupportManager.InformationProvider.License
{
    /// <summary>
    /// Collects CodeMeter context files.
    /// </summary>
    internal class CmContainers : FilesSupportInformation, ICollectSupportInformation
    {
        #region Fields

        /// <summary>
        /// Set after the first CollectNow whether or not it succeeded, so collection never repeats
        /// for this instance.
        /// </summary>
        private bool isCollected = false;
        /// <summary>
        /// Unique per instance: a random file name is appended to "CodeMeterContextFiles_" under
        /// the temp path, so separate instances never share files.
        /// </summary>
        private readonly string rootFolder;
        #endregion

        #region Constructors

        /// <summary>
        /// Class constructor
        /// </summary>
        public CmContainers()
        {
            HasAdditionalFiles = true;
            rootFolder = Path.Combine(Path.GetTempPath(), "CodeMeterContextFiles_" + Path.GetRandomFileName());
            Directory.CreateDirectory(rootFolder);
        }

        /// <summary>
        /// Deleting in the finalizer ties the lifetime of the written files to garbage collection.
        /// Any failure, such as a file still being open, is swallowed, because an exception
        /// escaping a finalizer would end the process.
        /// </summary>
        ~CmContainers()
        {
            try
            {
                if (Directory.Exists(rootFolder))
                {
                    Directory.Delete(rootFolder, true);
                }
            }
            catch
            {
                // ignored
            }
        }
        #endregion

        #region Properties

        /// <inheritdoc />
        public override SupportCategory Category => SupportCategory.License;

        /// <inheritdoc />
        public override string DisplayName => Properties.Resources.CmContainersCaption;

        /// <inheritdoc />
        public override string Documentation => Properties.Resources.CmContainersDoc;

        /// <inheritdoc />
        public bool IsCollected => isCollected;

        /// <summary>
        /// Gets the root folders.
        /// </summary>
        /// <returns>The root folders.</returns>
        protected override string[] RootFolders => new[] { rootFolder };

        /// <summary>
        /// Gets the search patterns.
        /// </summary>
        /// <returns>The search patterns.</returns>
        protected override string[] SearchPatterns => new[] { "*.TeldevelCmRaC" };

        /// <summary>
        /// Gets a value indicating whether the search should be done recursively.
        /// </summary>
        /// <returns> true if recursive.</returns>
        protected override bool SearchRecursively => false;

        #endregion

        #region Methods

        /// <summary>
        /// The base search needs the context files on disk, so collection has to come first.
        /// </summary>
        protected override void FindFiles()
        {
            if (!isCollected)
            {
                CollectNow();
            }

            base.FindFiles();
        }
        
        /// <inheritdoc />
        public void CollectNow()
        {
            try
            {
                if (!isCollected)
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "CollectNow");
                    // Only local containers are queried here, whereas AvailableLicenses also
                    // includes LAN containers.
                    List<CmContainerInfo> containers = new List<CmContainerInfo>();
                    containers.AddRange(CmContainer.GetLocalActContainers());
                    containers.AddRange(CmContainer.GetLocalDongles());

                    List<CmContainer> containersList = new List<CmContainer>();
                    foreach (var container in containers)
                    {
                        containersList.Add(new CmContainer(container));
                    }

                    // Each container gets up to two files: SERIAL_PreUfc.TeldevelCmRaC and
                    // SERIAL.TeldevelCmRaC. Both match the *.TeldevelCmRaC search pattern.
                    foreach (CmContainer container in containersList)
                    {
                        // Each context request has its own try block, so an exception in the
                        // pre-UFC part is logged and the regular context is still attempted.
                        try
                        {
                            var callResult = container.GetRemoteContextBufferOverAllPreUfcItems(out string contextString);
                            if (callResult.Type != CallResultType.Ok)
                            {
                                SessionManagerLogging.WriteErrorLogEntry(GetType(), "Could not generate context (for pre UFC items) for CmContainer '" + container.SerialNumber + "'.", "CollectNow");
                                // This continue also skips the regular context for this container,
                                // so a failed pre-UFC call yields no files for it at all.
                                continue;
                            }

                            // An empty context is not treated as an error; it just means no file.
                            // A container can therefore contribute zero, one or two files.
                            if (string.IsNullOrEmpty(contextString))
                            {
                                SessionManagerLogging.WriteInfoLogEntry(GetType(), "The received context string (for pre UFC items) is null or empty. This probably means that the container does not contain any supported pre UFC firm item. No file will be written.", "CollectNow");
                            }
                            else
                            {
                                // For a serial number 123 this writes 123_PreUfc.TeldevelCmRaC
                                // into the temporary folder.
                                string filePath = Path.Combine(rootFolder, container.SerialNumber + "_PreUfc.TeldevelCmRaC");
                                SessionManagerLogging.WriteInfoLogEntry(GetType(), $"Context for CmContainer '{container.SerialNumber}' will be written to file '{filePath}'", "CollectNow");
                                File.WriteAllText(filePath, contextString);
                            }
                        }
                        catch (Exception exception)
                        {
                            SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception);
                        }
                        try
                        {
                            var callResult = container.GetRemoteContextBuffer(out string contextString);
                            if (callResult.Type != CallResultType.Ok)
                            {
                                SessionManagerLogging.WriteErrorLogEntry(GetType(), "Could not generate context for CmContainer '" + container.SerialNumber + "'.", "CollectNow");
                                // Moves on to the next container; the pre-UFC file, if any, has
                                // already been written.
                                continue;
                            }

                            if (string.IsNullOrEmpty(contextString))
                            {
                                SessionManagerLogging.WriteInfoLogEntry(GetType(), "The received context string is null or empty. This probably means that the container does not contain the supported UFC firm item. No file will be written.", "CollectNow");
                            }
                            else
                            {
                                // Same folder but no suffix, for example 123.TeldevelCmRaC, so a
                                // container's two files never overwrite each other.
                                string filePath = Path.Combine(rootFolder, container.SerialNumber + ".TeldevelCmRaC");
                                SessionManagerLogging.WriteInfoLogEntry(GetType(), $"Context for CmContainer '{container.SerialNumber}' will be written to file '{filePath}'", "CollectNow");
                                File.WriteAllText(filePath, contextString);
                            }
                        }
                        catch (Exception exception)
                        {
                            SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception);
                        }
                    }
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "CollectNow");
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SupportManager.InformationProvider.Logging.CodeMeterLogFiles.CollectNow.", exception);
            }
            // Marked as collected even after an outer failure, so FindFiles then finds only the
            // files written up to that point.
            isCollected = true;
        }
        #endregion
    }
}
