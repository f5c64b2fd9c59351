using Prism.Regions;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Is a common base class for the different views which are directly added to the Content part of the MainWindow.
    /// </summary>
    public class LicenseAdministrationBaseView : UserControl, INavigationAware, INotifyPropertyChanged
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseAdministrationBaseView"/> class.
        /// </summary>
        public LicenseAdministrationBaseView()
        {
            // Subscribing here means every derived page refreshes its size-based bindings on
            // resize, with no wiring of its own.
            this.SizeChanged += OnSizeChanged;
        }
        /// <summary>
        /// Gets the available width.
        /// <para>Is identical to <see cref="FrameworkElement.ActualWidth"/>, but is only a public readonly variant.</para>
        /// </summary>
        /// <value>
        /// The available width.
        /// </value>
        public double AvailableWidth
        {
            get
            {
                // ActualWidth is 0 until the first layout pass, so every Width value is 0 before
                // then.
                return this.ActualWidth;
            }
        }
        /// <summary>
        /// Gets the available height.
        /// <para>Is identical to <see cref="FrameworkElement.ActualHeight"/>, but is only a public readonly variant.</para>
        /// </summary>
        /// <value>
        /// The available height.
        /// </value>
        public double AvailableHeight
        {
            get
            {
                // ActualHeight is 0 until the first layout pass, so every Height value is 0 before
                // then.
                return this.ActualHeight;
            }
        }
        /// <summary>
        /// Gets 5% of the available height.
        /// </summary>
        /// <value>
        /// 5% of the available height.
        /// </value>
        public double Height05
        {
            get
            {
                // These fraction properties have no setter and raise no notification of their own.
                // Bindings see new values only through the empty-name notification sent on resize.
                // For example, AvailableHeight 600 gives 600 × 0.05 = 30.
                return this.AvailableHeight * 0.05;
            }
        }
        /// <summary>
        /// Gets 10% of the available height.
        /// </summary>
        /// <value>
        /// 10% of the available height.
        /// </value>
        public double Height10
        {
            get
            {
                return this.AvailableHeight * 0.1;
            }
        }
        /// <summary>
        /// Gets 20% of the available height.
        /// </summary>
        /// <value>
        /// 20% of the available height.
        /// </value>
        public double Height20
        {
            get
            {
                // For example, AvailableHeight 600 gives 600 × 0.2 = 120.
                return this.AvailableHeight * 0.2;
            }
        }
        /// <summary>
        /// Gets 25% of the available height.
        /// </summary>
        /// <value>
        /// 25% of the available height.
        /// </value>
        public double Height25
        {
            get
            {
                return this.AvailableHeight * 0.25;
            }
        }
        /// <summary>
        /// Gets 30% of the available height.
        /// </summary>
        /// <value>
        /// 30% of the available height.
        /// </value>
        public double Height30
        {
            get
            {
                return this.AvailableHeight * 0.3;
            }
        }
        /// <summary>
        /// Gets 35% of the available height.
        /// </summary>
        /// <value>
        /// 35% of the available height.
        /// </value>
        public double Height35
        {
            get
            {
                return this.AvailableHeight * 0.35;
            }
        }
        /// <summary>
        /// Gets 50% of the available height.
        /// </summary>
        /// <value>
        /// 50% of the available height.
        /// </value>
        public double Height50
        {
            get
            {
                // For example, AvailableHeight 600 gives 600 × 0.5 = 300.
                return this.AvailableHeight * 0.5;
            }
        }
        /// <summary>
        /// Gets 60% of the available height.
        /// </summary>
        /// <value>
        /// 60% of the available height.
        /// </value>
        public double Height60
        {
            get
            {
                return this.AvailableHeight * 0.6;
            }
        }
        /// <summary>
        /// Gets 65% of the available height.
        /// </summary>
        /// <value>
        /// 65% of the available height.
        /// </value>
        public double Height65
        {
            get
            {
                return this.AvailableHeight * 0.65;
            }
        }
        /// <summary>
        /// Gets 70% of the available height.
        /// </summary>
        /// <value>
        /// 70% of the available height.
        /// </value>
        public double Height70
        {
            get
            {
                return this.AvailableHeight * 0.7;
            }
        }
        /// <summary>
        /// Gets 80% of the available height.
        /// </summary>
        /// <value>
        /// 80% of the available height.
        /// </value>
        public double Height80
        {
            get
            {
                return this.AvailableHeight * 0.8;
            }
        }
        /// <summary>
        /// Gets 90% of the available width.
        /// </summary>
        /// <value>
        /// 90% of the available width.
        /// </value>
        public double Width90
        {
            get
            {
                // For example, AvailableWidth 800 gives 800 × 0.9 = 720.
                return this.AvailableWidth * 0.9;
            }
        }
        /// <summary>
        /// Gets 40% of the available width.
        /// </summary>
        /// <value>
        /// 40% of the available width.
        /// </value>
        public double Width40
        {
            get
            {
                // For example, AvailableWidth 800 gives 800 × 0.4 = 320.
                return this.AvailableWidth * 0.4;
            }
        }
        /// <summary>
        /// Is invoked whenever a property value of the ViewModel has been changed.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Invoked whenever a size change has been done --> ensures that data structures that are reliant
        /// upon the actual size of the view, know that something has been changed.
        /// </summary>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="sizeChangedEventArgs">The event data.</param>
        private void OnSizeChanged(object? sender, SizeChangedEventArgs sizeChangedEventArgs)
        {
            // An empty property name tells WPF that every property changed, so all bindings on
            // this view re-read the computed Height and Width values at once.
            OnPropertyChanged(String.Empty);
        }

        /// <summary>
        /// Is invoked whenever a property value of the ViewModel has been changed.
        /// </summary>
        /// <param name="propertyName">The name of the changed property value.</param>
        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            // Nothing is raised when no binding has subscribed yet.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Is invoked whenever this view is loaded by <see cref="IRegionManager"/>
        /// </summary>
        /// <param name="navigationContext">The navigation context in which the view is being loaded.</param>
        /// <returns>Indicates if this class is the target of the navigation.</returns>
        public bool IsNavigationTarget(NavigationContext navigationContext) { return true; }

        /// <summary>
        /// Is invoked whenever this view is loaded by <see cref="IRegionManager"/>
        /// </summary>
        /// <param name="navigationContext">The navigation context in which the view is being loaded.</param>
        public virtual void OnNavigatedFrom(NavigationContext navigationContext) { }

        /// <summary>
        /// Is invoked whenever this view is loaded by <see cref="IRegionManager"/>
        /// </summary>
        /// <param name="navigationContext">The navigation context in which the view is being loaded.</param>
        public virtual void OnNavigatedTo(NavigationContext navigationContext)
        {
            // The key "ViewModel" must match the parameter name that the navigation caller
            // supplies.
            object viewModelObject = navigationContext.Parameters["ViewModel"];
            // IsNavigationTarget always returns true, so Prism reuses an existing instance and
            // this assignment replaces its DataContext on every navigation. Overrides must call
            // this first to see the new view model.
            this.DataContext = viewModelObject;
        }
    }
}
