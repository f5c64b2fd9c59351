// Support (diagnostics report) contracts of the session manager, written from their callers in the
// support manager (part 120): no part holds them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;

namespace torneTec.SessionManager.Interfaces.Support
{
    /// <summary>Category of a piece of support information.</summary>
    public enum SupportCategory
    {
        InstallationSetting,
        InstallationSettings,
        Logging,
        Crashes,
        Hardware,
        License,
        Matlab,
        Python,
        Manifest,
        CYREVIK,
        // Categories of the AUTOSAR compare and help plug-ins (part 118).
        ApplicationProcessingStateInformation,
        InstallationInformation,
        ConfigurationAndDataSettings,
        Cobrili,
    }

    /// <summary>One piece of support information.</summary>
    public interface ISupportInformation
    {
        SupportCategory Category { get; }
        string DisplayName { get; }
        string Documentation { get; }
        string DisplayRepresentation { get; }
        string XMLRepresentation { get; }
        IEnumerable<string> Files { get; }
    }

    /// <summary>Support information that is collected on request.</summary>
    public interface ICollectSupportInformation
    {
        void CollectNow();
        bool IsCollected { get; }
    }

    /// <summary>Marks support information that belongs to the basic report.</summary>
    public interface ISupportInformationRanking
    {
        bool IsBasicInformation { get; }
    }

    /// <summary>Support plugin of an installation set.</summary>
    public interface ISupportPlugin
    {
        void Initialize(IInstallationSet installationSet, IServiceProvider supportServices);
        bool CollectableWhenInactive { get; }
        IEnumerable<SupportCategory> ExcludedCategories { get; }
        IEnumerable<ISupportInformation> SupportInformationList { get; }
    }

    /// <summary>Gives access to the support plugin of an installation set.</summary>
    public interface ISupportPluginAccess
    {
        [Obsolete]
        ISupportPlugin SupportPlugin { get; }
    }

    /// <summary>Base of the support information providers.</summary>
    public abstract class BaseSupportInformation : ISupportInformation
    {
        public abstract SupportCategory Category { get; }
        public abstract string DisplayName { get; }
        public abstract string Documentation { get; }
        public virtual string DisplayRepresentation => string.Empty;

        /// <summary>By default the display text, escaped as XML text.</summary>
        public virtual string XMLRepresentation => SecurityElement.Escape(this.DisplayRepresentation ?? string.Empty);

        public virtual IEnumerable<string> Files => Enumerable.Empty<string>();
    }

    /// <summary>Support information made of the files found under root folders.</summary>
    public abstract class FilesSupportInformation : BaseSupportInformation
    {
        private List<string> files;

        /// <summary>True when the found files are attached to the report.</summary>
        public bool HasAdditionalFiles { get; protected set; }

        protected abstract string[] RootFolders { get; }
        protected abstract string[] SearchPatterns { get; }
        protected abstract bool SearchRecursively { get; }
        protected virtual Func<FileInfo, bool> FileFilter => null;

        /// <summary>Searches the root folders (missing ones are skipped).</summary>
        protected virtual void FindFiles()
        {
            var found = new List<string>();
            var option = this.SearchRecursively ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            foreach (string root in this.RootFolders ?? new string[0])
            {
                if (!Directory.Exists(root))
                {
                    continue;
                }
                foreach (string pattern in this.SearchPatterns ?? new string[0])
                {
                    try
                    {
                        foreach (string file in Directory.GetFiles(root, pattern, option))
                        {
                            if (!found.Contains(file) && (this.FileFilter == null || this.FileFilter(new FileInfo(file))))
                            {
                                found.Add(file);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            this.files = found;
        }

        /// <summary>The files found by the last search.</summary>
        protected IEnumerable<string> FoundFiles => this.files ?? new List<string>();

        /// <summary>The files found; attached only when HasAdditionalFiles is set.</summary>
        public override IEnumerable<string> Files
        {
            get
            {
                if (this.files == null)
                {
                    this.FindFiles();
                }
                return this.HasAdditionalFiles ? this.files : Enumerable.Empty<string>();
            }
        }

        public override string DisplayRepresentation
        {
            get
            {
                if (this.files == null)
                {
                    this.FindFiles();
                }
                var builder = new StringBuilder();
                foreach (string file in this.files)
                {
                    var info = new FileInfo(file);
                    builder.AppendLine($"{file}\t{info.Length} bytes\t{info.LastWriteTime:yyyy-MM-dd HH:mm:ss}");
                }
                return builder.ToString();
            }
        }

        public override string XMLRepresentation
        {
            get
            {
                if (this.files == null)
                {
                    this.FindFiles();
                }
                var builder = new StringBuilder("<Files>");
                foreach (string file in this.files)
                {
                    var info = new FileInfo(file);
                    builder.Append($"<File Size=\"{info.Length}\" LastModifiedTime=\"{info.LastWriteTime:yyyy-MM-ddTHH:mm:ss}\">{SecurityElement.Escape(file)}</File>");
                }
                return builder.Append("</Files>").ToString();
            }
        }
    }

    /// <summary>Files support information whose display names only the searched folders; the
    /// files are searched when the report attaches them.</summary>
    public abstract class LazyFilesSupportInformation : FilesSupportInformation
    {
        public override string DisplayRepresentation
        {
            get
            {
                var builder = new StringBuilder();
                foreach (string root in this.RootFolders ?? new string[0])
                {
                    builder.AppendLine($"{root}{Path.DirectorySeparatorChar}{string.Join(";", this.SearchPatterns ?? new string[0])}{(this.SearchRecursively ? " (recursive)" : string.Empty)}");
                }
                return builder.ToString();
            }
        }
    }

    /// <summary>Lists the modules found under root folders (file name and version), not attached.</summary>
    public abstract class DependencySupportInformation : FilesSupportInformation
    {
        public override string DisplayRepresentation
        {
            get
            {
                var builder = new StringBuilder();
                this.FindFiles();
                foreach (string file in this.FoundFiles)
                {
                    builder.AppendLine($"{file}\t{System.Diagnostics.FileVersionInfo.GetVersionInfo(file).FileVersion}");
                }
                return builder.ToString();
            }
        }
    }
}

namespace torneTec.SessionManager.Interfaces.Support.Services
{
    using System.Collections.Generic;
    using Microsoft.Win32;

    /// <summary>Lists files under root folders; collected on request (the plug-ins' file items call CollectNow through it).</summary>
    public interface IFileListService : ICollectSupportInformation
    {
        string[] RootFolders { get; set; }
        string[] SearchPatterns { get; set; }
        bool SearchRecursively { get; set; }
        bool GetVersions { get; set; }
        IEnumerable<string> Files { get; }
        string DisplayRepresentation { get; }
        string XMLRepresentation { get; }
    }

    /// <summary>Lists the manifest log files.</summary>
    public interface IManifestLogFileListService : IFileListService
    {
    }

    /// <summary>Lists the manifests of files.</summary>
    public interface IManifestResourceInfoService : IFileListService
    {
        IEnumerable<string> Manifests { get; }
    }

    /// <summary>Lists the modules that files depend on.</summary>
    public interface IDependencyInfoService : IFileListService
    {
    }

    /// <summary>Documents-and-settings folders of a product.</summary>
    public interface IDocumentsAndSettingsInfoService
    {
        string ProductName { get; set; }
        string ProductRoot { get; set; }
        string DisplayRepresentation { get; }
        string XMLRepresentation { get; }
    }

    /// <summary>Lists a registry key with its values.</summary>
    public interface IRegistryInfoService
    {
        RegistryHive BaseKey { get; set; }
        string SubKey { get; set; }
        bool Recursive { get; set; }
        string DisplayRepresentation { get; }
        string XMLRepresentation { get; }
    }

    /// <summary>Registry listing, 32-bit view.</summary>
    public interface IRegistryInfoService32 : IRegistryInfoService
    {
    }

    /// <summary>Registry listing, 64-bit view.</summary>
    public interface IRegistryInfoService64 : IRegistryInfoService
    {
    }
}

namespace torneTec.SessionManagerInterfaces.Support.Services
{
    /// <summary>Older interface namespace of the support services.</summary>
    public interface IFileListService : torneTec.SessionManager.Interfaces.Support.Services.IFileListService { }
    public interface IManifestLogFileListService : IFileListService { }
    public interface IManifestResourceInfoService : IFileListService { }
    public interface IDependencyInfoService : IFileListService { }
    public interface IDocumentsAndSettingsInfoService : torneTec.SessionManager.Interfaces.Support.Services.IDocumentsAndSettingsInfoService { }
    public interface IRegistryInfoService : torneTec.SessionManager.Interfaces.Support.Services.IRegistryInfoService { }
    public interface IRegistryInfoService32 : IRegistryInfoService { }
    public interface IRegistryInfoService64 : IRegistryInfoService { }
}
