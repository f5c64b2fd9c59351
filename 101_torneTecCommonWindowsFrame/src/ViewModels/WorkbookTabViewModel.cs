/*
 * Models the tab header for a window. Caption and icon fall back to the window's own values until
 * the tab sets its own, and the tab re-raises the window's property changes so that tab bindings
 * follow. Its context menu items live in a collection that MenuOpening subscribers can adjust just
 * before GetMenuItems reads them.
 */
namespace torneTec.Common.Windows.Frame.ViewModels
{
    using torneTec.Common.FrameComponent;
    using torneTec.Common.Windows.Frame.ComponentModel;
    using torneTec.Common.Windows.Frame.Utilities;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Media;

    internal abstract class WorkbookTabViewModel : ViewModelBase, IWorkbookTab, IIconHolder
    {
        private readonly ContextMenuItemsCollection menuItems;
        private readonly IIconRegistry icons;
        private string caption;
        private ImageSource icon;
        private string tooltip;

        internal WorkbookTabViewModel(WindowViewModel window, IFrameCommandRegistry commandRegistry)
        {
            Guard.NotNull(window, nameof(window));
            Guard.NotNull(commandRegistry, nameof(commandRegistry));

            this.icons = commandRegistry;
            // This subscription lets tab bindings track the window's caption, modification state
            // and icon through OnWindowPropertyChanged.
            window.PropertyChanged += this.OnWindowPropertyChanged;

            this.menuItems = new ContextMenuItemsCollection(window.MenuSupport, commandRegistry);
        }

        public event EventHandler<EventArgs> MenuOpening;

        public ImageSource Icon
        {
            get
            {
                // Returns the tab's own icon once AddIcon has set one, otherwise the window's
                // icon.
                return this.icon ?? this.Window.Icon;
            }

            private set
            {
                this.icon = value;
                this.OnPropertyChanged(nameof(this.Icon));
            }
        }

        public abstract string DecoratedCaption { get; }

        public string Caption
        {
            get
            {
                return this.caption ?? this.Window.Caption;
            }

            set
            {
                // Empty strings are stored as null so that the tab falls back to the window
                // caption. For example, setting "" after "Tab 1" makes Caption return
                // Window.Caption again.
                this.caption = string.IsNullOrEmpty(value) ? null : value;
                this.OnPropertyChanged(nameof(this.Caption));
                this.OnPropertyChanged(nameof(this.DecoratedCaption));
            }
        }

        public string Tooltip
        {
            get
            {
                return this.tooltip;
            }

            set
            {
                this.tooltip = value;
                this.OnPropertyChanged(nameof(this.Tooltip));
            }
        }

        public IMenuItems MenuItems => this.menuItems;
        public void ClearMenuItems() => this.menuItems.Clear();
        protected abstract WindowViewModel Window { get; }

        void IIconHolder.AddIcon(object image)
        {
            // The registry turns the raw image into an ImageSource, and the setter raises Icon.
            this.Icon = this.icons.ImageFromBitmap(image);
        }

        // invokes menu opening and returns actual items
        internal IReadOnlyList<ContextMenuItemViewModel> GetMenuItems()
        {
            // Subscribers run first so they can fill or change the items before they are read.
            this.MenuOpening?.Invoke(this, EventArgs.Empty);
            return this.menuItems.GetItems(false);
        }

        private void OnWindowPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            // nameof yields just "Caption" and "Icon", so these compare against the window's plain
            // property names.
            if (eventArgs.PropertyName == nameof(this.Window.Caption))
            {
                this.OnPropertyChanged(nameof(this.Caption));
                this.OnPropertyChanged(nameof(this.DecoratedCaption));
            }
            else if (eventArgs.PropertyName == "IsModified")
            {
                // A window change named "IsModified" affects only the decorated caption.
                this.OnPropertyChanged(nameof(this.DecoratedCaption));
            }
            else if (eventArgs.PropertyName == nameof(this.Window.Icon))
            {
                // Needed while the tab has no icon of its own and shows the window's.
                this.OnPropertyChanged(nameof(this.Icon));
            }
        }
    }
}
