/*
 * Code-behind for a view that shows the left and right values and AUTOSAR paths of a comparison,
 * with the characters that differ highlighted. A change in any of four text editors sends its pair
 * of texts through a Myers diff. The diff output is then rebuilt as coloured runs in two matching
 * text blocks. Differing tokens take a brush converted from the configured differences colour, and
 * common tokens take the DefaultForeground brush from a shared UICore resource dictionary. The
 * ViewModel property raises PropertyChanged for binding.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using torneTec.AutosarCompare.Components.ComparisonViewer.Converter;
using torneTec.AutosarCompare.Components.ComparisonViewer.Options;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using DevExpress.Xpf.Editors;
using torneTec.AutosarCompare.Core.Settings;
using spkl.Diffs;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.View
{
    /// <summary>
    /// Interaction logic for DetailView.xaml
    /// </summary>
    public partial class DetailView : UserControl, INotifyPropertyChanged
    {
        private ComparisonViewModel _viewModel;
        /// <summary>
        /// Loaded from the UICore assembly and read here only for the DefaultForeground brush used
        /// on tokens both texts share.
        /// </summary>
        private readonly ResourceDictionary _uiCoreResourceDictionary = new ResourceDictionary() {
            Source = new Uri("/torneTec.AutosarCompare.UICore;component/Resources/Resources.xaml", UriKind.RelativeOrAbsolute)
        };

        public DetailView()
        {
            InitializeComponent();
        }

        public ComparisonViewModel ViewModel
        {
            get => _viewModel;
            // No equality check is made, so every assignment raises PropertyChanged, named
            // "ViewModel" through CallerMemberName.
            set
            {
                _viewModel = value;
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Both the left and right value editors call the same routine, because the alignment
        /// depends on both texts and so both sides must be rebuilt.
        /// </summary>
        private void LeftValueTextEdit_OnEditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            CompareAndHighlightValues();
        }

        private void RightValueTextEdit_OnEditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            CompareAndHighlightValues();
        }

        private void LeftAutosarPathTextEdit_OnEditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            CompareAndHighlightAutosarPath();
        }

        private void RightAutosarPathTextEdit_OnEditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            CompareAndHighlightAutosarPath();
        }

        private void CompareAndHighlightValues()
        {
            var leftInlines = LeftValueTextBlock.Inlines;
            // Both collections are cleared first so that each edit replaces the earlier
            // highlighting rather than adding to it.
            leftInlines.Clear();
            var rightInlines = RightValueTextBlock.Inlines;
            rightInlines.Clear();

            // Each character becomes its own one-character string, so the diff compares texts
            // character by character, e.g. "abc" against "abd" gives three tokens per side.
            var leftStrings = LeftValueTextEdit.Text.ToCharArray().Select(c => c.ToString()).ToArray();
            var rightStrings = RightValueTextEdit.Text.ToCharArray().Select(c => c.ToString()).ToArray();

            this.CompareAndHighlightTexts(leftInlines, leftStrings, rightInlines, rightStrings);
        }

        private void CompareAndHighlightAutosarPath()
        {
            var leftInlines = LeftAutosarPathTextBlock.Inlines;
            leftInlines.Clear();
            var rightInlines = RightAutosarPathTextBlock.Inlines;
            rightInlines.Clear();

            // Same per-character split as for values, applied to the AUTOSAR path editors.
            var leftStrings = LeftAutosarPathTextEdit.Text.ToCharArray().Select(c => c.ToString()).ToArray();
            var rightStrings = RightAutosarPathTextEdit.Text.ToCharArray().Select(c => c.ToString()).ToArray();

            this.CompareAndHighlightTexts(leftInlines, leftStrings, rightInlines, rightStrings);
        }

        private void CompareAndHighlightTexts(InlineCollection leftInlines, string[] leftStrings,
            InlineCollection rightInlines, string[] rightStrings)
        {
            // The left tokens are sequence A and the right tokens sequence B; each result tuple
            // holds the kind, the left token and the right token.
            var myersDiff = new MyersDiff<string>(leftStrings, rightStrings);
            var differenceResults = myersDiff.GetResult();

            foreach (var resultType in differenceResults)
            {
                var leftResult = new Run(resultType.Item2);
                var rightResult = new Run(resultType.Item3);

                switch (resultType.Item1)
                {
                    // A token found only on the left is added only to the left block. A
                    // whitespace-only or null token is underlined so that a differing space can
                    // still be seen.
                    case ResultType.A:
                        leftResult.Foreground = DifferencesColorBrush;

                        if (string.IsNullOrWhiteSpace(resultType.Item2))
                        {
                            leftResult.TextDecorations = TextDecorations.Underline;
                        }

                        leftInlines.Add(leftResult);
                        break;
                    // Mirror of the left case for tokens found only on the right.
                    case ResultType.B:
                        rightResult.Foreground = DifferencesColorBrush;

                        if (string.IsNullOrWhiteSpace(resultType.Item3))
                        {
                            rightResult.TextDecorations = TextDecorations.Underline;
                        }

                        rightInlines.Add(rightResult);
                        break;
                    case ResultType.Both:
                        // The `as` cast gives null if the resource is missing or is not a Brush.
                        leftResult.Foreground = this._uiCoreResourceDictionary["DefaultForeground"] as Brush;
                        leftInlines.Add(leftResult);
                        rightResult.Foreground = this._uiCoreResourceDictionary["DefaultForeground"] as Brush;
                        rightInlines.Add(rightResult);

                        break;
                    default:
                        // Any result kind other than A, B or Both is rejected with an exception.
                        throw new ArgumentOutOfRangeException();
                }
            }

            // Each block ends with one more, empty run, even when both texts are empty.
            leftInlines.Add(new Run());
            rightInlines.Add(new Run());
        }

        /// <summary>
        /// Computed again on each access from the current option value, so a changed colour applies
        /// the next time highlighting runs; it is read once for each differing token.
        /// </summary>
        private static Brush DifferencesColorBrush
        {
            get
            {
                return CompareColorBrushConverter
                    .Convert(ComparisonViewerOptions.DifferencesColor.Value, typeof(Brush), null,
                        CultureInfo.InvariantCulture) as Brush;
            }
        }

        /// <summary>
        /// One static converter, set to the Original role, is shared by all instances of this view.
        /// </summary>
        private static readonly CompareColorBrushConverter CompareColorBrushConverter = new CompareColorBrushConverter() {Role = CompareColorRoles.Original};
    }
}
