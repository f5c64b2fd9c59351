/*
 * Base class for status bar panes. It holds a name, an enabled flag, a width, text and background
 * brushes, and a VariableString whose pattern serves as the pane text. IStatusBarPane is
 * implemented explicitly on top of these WPF-side properties: colors are converted between
 * System.Drawing and WPF brushes, and Text maps onto the pattern. Setting a color through the
 * interface always creates a new brush. The brush setters and the Enabled setter notify even when
 * the value is unchanged. Dispose releases the VariableString before the base.
 */
using System.Windows;
using System.Windows.Media;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    internal abstract class StatusBarPaneViewModel : ViewModelBase, IStatusBarPane
    {
        #region Properties
        public SolidColorBrush TextColor
        {
            get => textColor;
            set
            {
                textColor = value;
                OnPropertyChanged(nameof(TextColor));
            }
        }

        public SolidColorBrush Background
        {
            get => background;
            set
            {
                background = value;
                OnPropertyChanged(nameof(Background));
            }
        }

        public int Width { get; internal set; }

        public VariableString Content => variableString;
        
        public string Name { get; }

        string IStatusBarPane.Text
        {
            get => Pattern;
            set => Pattern = value;
        }

        public bool Enabled
        {
            get => enabled;
            set
            {
                enabled = value;
                OnPropertyChanged(nameof(Enabled));
            }
        }

        System.Drawing.Color IStatusBarPane.BackgroundColor
        {
            get => ToGdiColor(Background);
            set => Background = FromGdiColor(value);
        }

        System.Drawing.Color IStatusBarPane.TextColor
        {
            get => ToGdiColor(TextColor);
            set => TextColor = FromGdiColor(value);
        }

        internal string Pattern
        {
            get => variableString.Pattern;
            // A null text is stored as an empty pattern. No change notification is raised here.
            set => variableString.Pattern = value ?? string.Empty;
        }

        #endregion

        #region Methods

        protected StatusBarPaneViewModel(string paneId, ApplicationVariables variables)
        {
            // The id becomes Name, which the status bar compares against when looking panes up by
            // name.
            Guard.NotEmpty(paneId, nameof(paneId));
            Guard.NotNull(variables, nameof(variables));

            Name = paneId;
            variableString = new VariableString(variables);
        }

        public override void Dispose()
        {
            variableString?.Dispose();
            base.Dispose();
        }

        private static System.Drawing.Color ToGdiColor(SolidColorBrush brush)
        {
            // Copies the four ARGB channels unchanged. For example, the default background
            // converts to a fully transparent black GDI color.
            Color color = brush.Color;
            return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        private static SolidColorBrush FromGdiColor(System.Drawing.Color color)
        {
            return new SolidColorBrush(Color.FromArgb(color.A, color.R, color.G, color.B));
        }

        #endregion

        #region Fields

        private readonly VariableString variableString;
        private bool enabled = true;
        /// <summary>
        /// Defaults are opaque white text on a fully transparent background.
        /// </summary>
        private SolidColorBrush textColor = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255));
        private SolidColorBrush background = new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));

        #endregion
    }
}
