using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Configuration;
using torneTec.Common.FrameComponent;
using torneTec.Common.Help;
using torneTec.Common.ProductInformation;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace torneTec.Common.Windows.Frame.HelpBackstage
{
    internal class HelpBackstageTabViewModel : ViewModelBase
    {
        private readonly IApplicationCommands applicationCommands;

        private readonly IHelpDesk helpDesk;

        private ObservableCollection<ILicenseInfo> licenses;

        private RelayCommand openContents;
        private RelayCommand openUsing;
        private RelayCommand openNews;
        private RelayCommand openPdf;
        private RelayCommand openKeyboardHelp;
        private RelayCommand openDisclaimer;

        internal HelpBackstageTabViewModel(
            IApplicationCommands applicationCommands,
            IHelpDesk helpDesk,
            IProductVersion applicationVersion,
            IProductVersion productVersion,
            IReadSettingsGlobal settings)
        {
            // Settings are not guarded: null settings make every Has flag fall back to its
            // default.
            Guard.NotNull(applicationCommands, "applicationCommands");
            Guard.NotNull(helpDesk, "helpDesk");
            Guard.NotNull(applicationVersion, "applicationVersion");
            Guard.NotNull(productVersion, "productVersion");

            this.applicationCommands = applicationCommands;
            this.helpDesk = helpDesk;

            Assembly assembly = Assembly.GetEntryAssembly();
            AssemblyCopyrightAttribute copyrightAttribute = assembly?.GetCustomAttributes<AssemblyCopyrightAttribute>().FirstOrDefault();
            if (copyrightAttribute != null)
            {
                CopyrightNote = copyrightAttribute.Copyright;
            }

            // Falls back to the file's version resource only when the attribute gave nothing and
            // the assembly has an on-disk location.
            if (string.IsNullOrEmpty(CopyrightNote) && assembly != null && File.Exists(assembly.Location))
            {
                FileVersionInfo info = FileVersionInfo.GetVersionInfo(assembly.Location);
                CopyrightNote = info?.LegalCopyright;
            }

            AboutCaption = string.Format(Resources.AboutApplicationVersionCaptionFormat, applicationVersion.DisplayName);
            ApplicationDescription = applicationVersion.Description;
            ApplicationVersion = string.Format(Resources.ApplicationVersionInformationFormat, applicationVersion.ReleaseName, applicationVersion.VersionString);
            ProductInformation = string.Empty;
            // The product line appears only when it adds something: application and product both
            // named X at version 2.1 leave it empty, while product version 2.2 fills it.
            if (applicationVersion.DisplayName != productVersion.DisplayName || applicationVersion.VersionString != productVersion.VersionString)
            {
                ProductInformation = string.Format(Resources.ProductInformationFormat, productVersion.DisplayName, productVersion.VersionString);
            }

            ProductReleaseName = string.Empty;
            if (!string.IsNullOrEmpty(productVersion.ReleaseName))
            {
                ProductReleaseName = string.Format(Resources.ProductReleaseNameFormat, productVersion.ReleaseName);
            }

            // Each flag defaults to true, so a missing setting shows the entry.
            HasNews = ReadSetting(settings, "HasNews", true);
            HasUsing = ReadSetting(settings, "HasUsing", true);
            HasPdf = ReadSetting(settings, "HasPdf", true);
            HasLicenses = ReadSetting(settings, "HasLicenses", true);
        }

        /// <summary>
        /// Commands are created on first access and reused afterwards.
        /// </summary>
        public RelayCommand OpenContents => openContents ?? (openContents = new RelayCommand(ExecuteOpenContents));

        public RelayCommand OpenUsing => openUsing ?? (openUsing = new RelayCommand(ExecuteOpenUsing));

        public RelayCommand OpenNews => openNews ?? (openNews = new RelayCommand(ExecuteOpenNews));

        public RelayCommand OpenPdf => openPdf ?? (openPdf = new RelayCommand(ExecuteOpenPdf));

        public RelayCommand OpenKeyboardHelp => openKeyboardHelp ?? (openKeyboardHelp = new RelayCommand(ExecuteOpenKeyboardHelp));

        public RelayCommand OpenDisclaimer => openDisclaimer ?? (openDisclaimer = new RelayCommand(ExecuteOpenDisclaimer));

        public string AboutCaption { get; }

        public string ApplicationDescription { get; }

        public string CopyrightNote { get; }

        public string ApplicationVersion { get; }

        public string ProductInformation { get; }

        public string ProductReleaseName { get; }

        public ObservableCollection<ILicenseInfo> Licenses
        {
            get => licenses;
            internal set
            {
                licenses = value;
                OnPropertyChanged(nameof(Licenses));
            }
        }

        public bool HasNews { get; }

        public bool HasUsing { get; }

        public bool HasPdf { get; }

        public bool HasLicenses { get; }

        /// <summary>
        /// Read from the application commands on every get, not cached.
        /// </summary>
        public bool HasDisclaimer => applicationCommands.HasDisclaimerDialog;

        /// <summary>
        /// Assigned by HelpBackstageWindow.SetSite; while unset, commands open help without closing
        /// the backstage.
        /// </summary>
        internal Action Close { get; set; }

        /// <summary>
        /// Shows a single placeholder row while license data is being collected; creating it also
        /// resets the row numbering in LicenseInfoViewModel.
        /// </summary>
        internal void ClearLicenseInformation()
        {
            Licenses = new ObservableCollection<ILicenseInfo>
            {
                new LicenseInfoViewModel()
            };
        }

        private static bool ReadSetting(IReadSettingsGlobal settings, string name, bool defaultValue)
        {
            // Settings hold integers, so the bool default is mapped to 1 or 0, and any non-zero
            // stored value, such as 2, reads as true.
            int value = defaultValue ? 1 : 0;
            if (settings != null)
            {
                value = settings.ReadInt32(HelpBackstageComponent.SettingsSection, name, value);
            }

            return value != 0;
        }

        private void DoClose()
        {
            Close?.Invoke();
        }

        /// <summary>
        /// Each command closes the backstage before handing off to the help desk or a dialog.
        /// </summary>
        private void ExecuteOpenContents(object o)
        {
            DoClose();
            helpDesk.Open(string.Empty);
        }

        private void ExecuteOpenUsing(object o)
        {
            DoClose();
            helpDesk.Open("torneTecHelpOnHelp", "10001");
        }

        private void ExecuteOpenNews(object o)
        {
            DoClose();
            helpDesk.Open("NewFeaturesAndMigration");
        }

        private void ExecuteOpenPdf(object o)
        {
            DoClose();
            // Opens media through the help desk rather than a topic, unlike the other help
            // commands.
            helpDesk.OpenMedia("OpenPdfFolder");
        }

        private void ExecuteOpenKeyboardHelp(object o)
        {
            DoClose();
            applicationCommands.ShowKeyboardShortcutsDialog();
        }

        private void ExecuteOpenDisclaimer(object obj)
        {
            DoClose();
            applicationCommands.ShowDisclaimerDialog();
        }
    }
}
