using System;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using Prism.Commands;
using Prism.Mvvm;
using torneTec.InstallationManager.Interfaces;

namespace torneTec.InstallationManager.ViewModels
{
    /// <summary>View model of the main window: its title.</summary>
    public class ShellViewModel : BindableBase
    {
        public string Title => "Installation Manager " + Assembly.GetExecutingAssembly().GetName().Version.ToString(2);
    }

    /// <summary>View model of the main menu: exit and about.</summary>
    public class MenuViewModel : BindableBase
    {
        public MenuViewModel()
        {
            this.ExitCommand = new DelegateCommand(() => Application.Current?.MainWindow?.Close());
            this.AboutCommand = new DelegateCommand(() => new Views.AboutBox { Owner = Application.Current?.MainWindow }.ShowDialog());
        }

        public ICommand ExitCommand { get; }

        public ICommand AboutCommand { get; }
    }

    /// <summary>View model of the status bar: an info text (optionally shown for a while only), highlight, progress.</summary>
    public class StatusBarViewModel : BindableBase, IStatusBar
    {
        private bool isLocked;
        private bool isHighlighted;
        private string info = string.Empty;
        private string additionalInfo = string.Empty;
        private bool isProgressBarVisible;
        private Timer clearTimer;

        public bool IsLocked { get => this.isLocked; set => this.SetProperty(ref this.isLocked, value); }
        public bool IsHighlighted { get => this.isHighlighted; set => this.SetProperty(ref this.isHighlighted, value); }
        public string Info { get => this.info; set => this.SetProperty(ref this.info, value); }
        public string AdditionalInfo { get => this.additionalInfo; set => this.SetProperty(ref this.additionalInfo, value); }
        public bool IsProgressBarVisible { get => this.isProgressBarVisible; set => this.SetProperty(ref this.isProgressBarVisible, value); }

        public void OnStartLongRunningTask(bool showProgressBar)
        {
            this.IsLocked = true;
            this.IsProgressBarVisible = showProgressBar;
        }

        public void OnFinishedLongRunningTask()
        {
            this.IsLocked = false;
            this.IsProgressBarVisible = false;
        }

        public void AddInfo(string info, string additionalInfo)
        {
            this.clearTimer?.Dispose();
            this.Info = info;
            this.AdditionalInfo = additionalInfo;
        }

        /// <summary>Shows the info for the given milliseconds.</summary>
        public void AddInfo(string info, string additionalInfo, int durance)
        {
            this.AddInfo(info, additionalInfo);
            this.clearTimer = new Timer(_ => this.Clear(), null, durance, Timeout.Infinite);
        }

        public void Clear()
        {
            this.Info = string.Empty;
            this.AdditionalInfo = string.Empty;
            this.IsHighlighted = false;
        }
    }
}
