/*
 * Holds the help installer's command line options; each settable property is bound through a
 * CommandLine Option attribute whose long name comes from the Arguments constants. Derived
 * read-only properties are recomputed on every access from those stored values: paths are resolved
 * to full paths, and the help file kind is taken from the file extension unless the action is
 * FinalDelete. ToArgStringArray turns the stored values back into flag and value tokens, and
 * ToArgString joins them into one command line string. The static ToArgString overload joins any
 * token sequence the same way, without needing an instance.
 */
namespace torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using CommandLine;

    /// <summary>
    /// The options of the help installer. <para>This class provides helper methods.</para>
    /// </summary>
    // ReSharper disable InvalidXmlDocComment
    public class HelpInstallerOptions
        // ReSharper restore InvalidXmlDocComment
    {
        [Option('q', Arguments.Quiet, Required = false, HelpText = "Activate quiet mode to hide console window.")]
        public bool Quiet { get; set; }

        /// <summary>
        /// When the action flag is absent the property keeps the enum default, which is Install
        /// because it is the first member.
        /// </summary>
        [Option('a', Arguments.ActionType, Required = false, HelpText = "The HelpInstaller actions: { " + Arguments.SubActionInstall + " | " + Arguments.SubActionRepair + " | " + Arguments.SubActionUninstall + " }")]
        public Arguments.Action Action { get; set; }

        /// <summary>
        /// When the mode flag is absent the property keeps the enum default, Unknown, the first
        /// member.
        /// </summary>
        [Option('m', Arguments.ModeType, Required = false, HelpText = "The HelpInstaller modes: { " + Arguments.SubModeSync + " | " + Arguments.SubModeAsync + " }")]
        public Arguments.Mode Mode { get; set; }

        [Option('t', Arguments.Autostart, Required = false, HelpText = "The HelpInstallerHandler auto start mode.")]
        public bool AutoStart { get; set; }

        [Option('e', Arguments.EnableAutostart, Required = false, HelpText = "Enables the HelpInstallerHandler auto start.")]
        public bool EnableAutoStart { get; set; }

        [Option('d', Arguments.DisableAutostart, Required = false, HelpText = "Disables the HelpInstallerHandler auto start.")]
        public bool DisableAutoStart { get; set; }

        [Option('h', Arguments.HelpSetPath, Required = false, HelpText = "The path to the helpset.")]
        public string HelpSetPath { get; set; }

        [Option('l', Arguments.LogFile, Required = false, HelpText = "Enables logging and sets the path to the log file.")]
        public string LogFile { get; set; }

        [Option('p', Arguments.CobriliProgressDialogShown, Required = false, HelpText = "Shows the Cobrili progress dialog.")]
        public bool CobriliProgressDialogShown { get; set; }

        [Option('c', Arguments.CobriliLogfile, Required = false, HelpText = "Enables Cobrili logging and sets the path to the log file.")]
        public string CobriliLogfile { get; set; }

        [Option('o', Arguments.OverwriteHelpSet, Required = false, HelpText = "Overwrites helpsets on import explicitly.")]
        public bool OverwriteHelpSet { get; set; }

        /// <summary>
        /// Unlike the other enable and disable switches this option takes a string value, so it is
        /// serialized as a flag followed by that value.
        /// </summary>
        [Option('f', Arguments.EnableDefaultLogDir, Required = false, HelpText = "Enables the default log directory.")]
        public string EnableDefaultLogDir { get; set; }

        [Option('r', Arguments.DisableDefaultLogDir, Required = false, HelpText = "Disables the default log directory.")]
        public bool DisableDefaultLogDir { get; set; }

        [Option('y', Arguments.FileType, Required = false, HelpText = "Sets the file type.")]
        public string FileType { get; set; }

        [Option('s', Arguments.Release, Required = false, HelpText = "Sets the release.")]
        public string Release { get; set; }

        [Option('g', Arguments.Language, Required = false, HelpText = "Sets the language.")]
        public string Language { get; set; }

        [Option('i', Arguments.ExternalId, Required = false, HelpText = "Sets the external id.")]
        public string ExternalId { get; set; }

        /// <summary>
        /// The timeout stays a raw string here; it is not parsed or range-checked in this class and
        /// is passed on as given.
        /// </summary>
        [Option('u', Arguments.Timeout, Required = false, HelpText = "Sets the timeout in seconds.")]
        public string Timeout { get; set; }

        [Option('j', Arguments.JobId, Required = false, HelpText = "Sets the job id.")]
        public string JobId { get; set; }

        /// <summary>
        /// Classifies the help file by its extension; every Is...HelpSet, IsChm and IsPdf property
        /// is derived from this value.
        /// </summary>
        public Arguments.FileTypes FileTypeEnum
        {
            get
            {
                // FinalDelete never has a file type, even when a help set path is supplied.
                if (this.Action == Arguments.Action.FinalDelete)
                {
                    return Arguments.FileTypes.None;
                }

                if (!this.HasHelpFile)
                {
                    return Arguments.FileTypes.None;
                }

                // The extension comparison is case-insensitive through ToLower: for
                // "C:\help\Guide.CobZ" the extension ".CobZ" becomes ".cobz" and yields Helpset.
                switch (Path.GetExtension(this.HelpFilepath).ToLower())
                {
                    case ".cobmz":
                        return Arguments.FileTypes.MasterHelpset;
                    case ".cobz":
                        return Arguments.FileTypes.Helpset;
                    case ".pdf":
                        return Arguments.FileTypes.Pdf;
                    case ".chm":
                        return Arguments.FileTypes.Chm;
                    default:
                        // Any other extension, including a path with no extension at all, falls
                        // here as Unknown rather than None.
                        return Arguments.FileTypes.Unknown;
                }
            }
        }

        public bool IsInstall => this.Action == Arguments.Action.Install;

        public bool IsRepair => this.Action == Arguments.Action.Repair;

        public bool IsUninstall => this.Action == Arguments.Action.Uninstall;

        public bool IsFinalDelete => this.Action == Arguments.Action.FinalDelete;

        public bool IsMasterHelpSet => this.FileTypeEnum == Arguments.FileTypes.MasterHelpset;

        public bool IsHelpSet => this.FileTypeEnum == Arguments.FileTypes.Helpset;

        /// <summary>
        /// True only for an uninstall of a plain helpset whose release equals the literal string,
        /// compared ignoring case.
        /// </summary>
        public bool IsNotNamedReleaseVersionHelpSet => this.FileTypeEnum == Arguments.FileTypes.Helpset && this.IsUninstall && string.Equals(this.Release, "N.N.", StringComparison.CurrentCultureIgnoreCase);

        public bool IsChm => this.FileTypeEnum == Arguments.FileTypes.Chm;

        public bool IsPdf => this.FileTypeEnum == Arguments.FileTypes.Pdf;

        public bool HasLogFile => !string.IsNullOrWhiteSpace(this.LogFile);

        /// <summary>
        /// An unset or whitespace log file gives an empty string; otherwise a relative path is
        /// resolved against the current directory.
        /// </summary>
        public string LogFilepath
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.LogFile))
                {
                    return string.Empty;
                }

                return Path.GetFullPath(this.LogFile);
            }
        }

        /// <summary>
        /// Only checks that a value was given; the directory itself is not checked for existence
        /// here.
        /// </summary>
        public bool HasDefaultLogDirFilepath => !string.IsNullOrWhiteSpace(this.EnableDefaultLogDir);

        public bool CobriliLoggingEnabled => !string.IsNullOrWhiteSpace(this.CobriliLogfile);

        public string CobriliLogFilepath
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.CobriliLogfile))
                {
                    return string.Empty;
                }

                return Path.GetFullPath(this.CobriliLogfile);
            }
        }

        /// <summary>
        /// Depends on HelpFilepath, so a help set path of only whitespace counts as no help file.
        /// </summary>
        public bool HasHelpFile => !string.IsNullOrWhiteSpace(this.HelpFilepath);

        public string HelpFilename
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.HelpFilepath))
                {
                    return string.Empty;
                }

                return Path.GetFileName(this.HelpFilepath);
            }
        }

        /// <summary>
        /// Resolves HelpSetPath to a full path, so every consumer, including FileTypeEnum and
        /// ToArgStringArray, sees an absolute path.
        /// </summary>
        public string HelpFilepath
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.HelpSetPath))
                {
                    return string.Empty;
                }

                return Path.GetFullPath(this.HelpSetPath);
            }
        }

        public bool HasExternalId => !string.IsNullOrWhiteSpace(this.ExternalId);

        public bool HasLanguage => !string.IsNullOrWhiteSpace(this.Language);

        public bool HasRelease => !string.IsNullOrWhiteSpace(this.Release);

        public bool IsSyncMode => this.Mode == Arguments.Mode.Sync;

        public bool IsAsyncMode => this.Mode == Arguments.Mode.Async;

        /// <summary>
        /// Generates a collection of specified string instances.
        /// </summary>
        /// <returns>A <see cref="string"/> array containing string instances specified with the stored flags.</returns>
        /// <remarks>Flags that are not set will return <code>string.Empty</code>.</remarks>
        public string[] ToArgStringArray()
        {
            // Each optional flag occupies fixed slots, with unset ones left empty so the array
            // length never changes. Because an enum's ToString is never empty, the mode and action
            // pairs are always emitted. Paths are written in their resolved full form rather than
            // as originally given.
            return new string[]
                       {
                           this.Quiet ? Arguments.StartCharacter + Arguments.Quiet : string.Empty,
                           string.IsNullOrEmpty(this.Timeout) ? string.Empty : Arguments.StartCharacter + Arguments.Timeout,
                           string.IsNullOrEmpty(this.Timeout) ? string.Empty : this.Timeout,
                           string.IsNullOrEmpty(this.Mode.ToString()) ? string.Empty : Arguments.StartCharacter + Arguments.ModeType,
                           string.IsNullOrEmpty(this.Mode.ToString()) ? string.Empty : this.Mode.ToString(),
                           string.IsNullOrEmpty(this.Action.ToString()) ? string.Empty : Arguments.StartCharacter + Arguments.ActionType,
                           string.IsNullOrEmpty(this.Action.ToString()) ? string.Empty : this.Action.ToString(),
                           this.AutoStart ? Arguments.StartCharacter + Arguments.Autostart : string.Empty,
                           this.EnableAutoStart ? Arguments.StartCharacter + Arguments.EnableAutostart : string.Empty,
                           this.DisableAutoStart ? Arguments.StartCharacter + Arguments.DisableAutostart : string.Empty,
                           this.OverwriteHelpSet ? Arguments.StartCharacter + Arguments.OverwriteHelpSet : string.Empty,
                           this.CobriliProgressDialogShown ? Arguments.StartCharacter + Arguments.CobriliProgressDialogShown : string.Empty,
                           string.IsNullOrEmpty(this.EnableDefaultLogDir) ? string.Empty : Arguments.StartCharacter + Arguments.EnableDefaultLogDir,
                           string.IsNullOrEmpty(this.EnableDefaultLogDir) ? string.Empty : this.EnableDefaultLogDir,
                           this.DisableDefaultLogDir ? Arguments.StartCharacter + Arguments.DisableDefaultLogDir : string.Empty,
                           string.IsNullOrEmpty(this.JobId) ? string.Empty : Arguments.StartCharacter + Arguments.JobId,
                           string.IsNullOrEmpty(this.JobId) ? string.Empty : this.JobId,
                           string.IsNullOrEmpty(this.FileType) ? string.Empty : Arguments.StartCharacter + Arguments.FileType,
                           string.IsNullOrEmpty(this.FileType) ? string.Empty : this.FileType,
                           string.IsNullOrEmpty(this.Language) ? string.Empty : Arguments.StartCharacter + Arguments.Language,
                           string.IsNullOrEmpty(this.Language) ? string.Empty : this.Language,
                           string.IsNullOrEmpty(this.ExternalId) ? string.Empty : Arguments.StartCharacter + Arguments.ExternalId,
                           string.IsNullOrEmpty(this.ExternalId) ? string.Empty : this.ExternalId,
                           string.IsNullOrEmpty(this.Release) ? string.Empty : Arguments.StartCharacter + Arguments.Release,
                           string.IsNullOrEmpty(this.Release) ? string.Empty : this.Release,
                           this.HasHelpFile ? Arguments.StartCharacter + Arguments.HelpSetPath : string.Empty,
                           this.HasHelpFile ? this.HelpFilepath : string.Empty,
                           this.HasLogFile ? Arguments.StartCharacter + Arguments.LogFile : string.Empty,
                           this.HasLogFile ? this.LogFilepath : string.Empty,
                           this.CobriliLoggingEnabled ? Arguments.StartCharacter + Arguments.CobriliLogfile : string.Empty,
                           this.CobriliLoggingEnabled ? this.CobriliLogFilepath : string.Empty
                       };
        }

        /// <summary>
        /// Generates a string containing all stored flags separated by a space character (' ').
        /// </summary>
        /// <returns>A <see cref="string"/> literal containing all stored flags.</returns>
        /// <remarks>Only appends flags that are set.</remarks>
        public string ToArgString()
        {
            // Each non-empty token is appended followed by one space, so the result keeps a
            // trailing space.
            var argStringBuilder = string.Empty;

            foreach (var entry in this.ToArgStringArray())
            {
                if (!string.IsNullOrEmpty(entry))
                {
                    // Worked example with only Quiet set and the enum defaults: the result is
                    // "--quiet --mode Unknown --action Install ".
                    argStringBuilder = argStringBuilder + entry + " ";
                }
            }

            return argStringBuilder;
        }

        /// <summary>
        /// Builds a one-line key: 'value' summary of a subset of the options; unset strings appear
        /// as empty quotes. The help set and Cobrili log paths are shown resolved, the log file as
        /// given.
        /// </summary>
        public string ToShortArgString()
        {
            return $"{Arguments.ActionType}: '{this.Action}', {Arguments.ModeType}: '{this.Mode}', {Arguments.Quiet}: '{this.Quiet}', {Arguments.JobId}: '{this.JobId}', {Arguments.HelpSetPath}: '{this.HelpFilepath}', {Arguments.LogFile}: '{this.LogFile}', {Arguments.CobriliLogfile}: '{this.CobriliLogFilepath}', {Arguments.CobriliProgressDialogShown}: '{this.CobriliProgressDialogShown}'";
        }

        /// <summary>
        /// Generates a string containing all stored flags separated by a space character (' ').
        /// </summary>
        /// <returns>A <see cref="string"/> literal containing all stored flags.</returns>
        /// <remarks>Only appends flags that are set.</remarks>
        public static string ToArgString(IEnumerable<string> argsEnumerable)
        {
            // A null sequence yields an empty string instead of throwing.
            if (argsEnumerable == null)
            {
                return string.Empty;
            }

            var argStringBuilder = string.Empty;

            foreach (var entry in argsEnumerable)
            {
                // Skips null, empty and whitespace-only entries, which is stricter than the
                // instance overload's empty check.
                if (!string.IsNullOrWhiteSpace(entry))
                {
                    argStringBuilder = argStringBuilder + " " + entry;
                }
            }

            // The leading space added before the first entry is trimmed, so ["--quiet", "", " ",
            // "--mode", "Sync"] gives "--quiet --mode Sync".
            return argStringBuilder.Trim();
        }
    }
}
