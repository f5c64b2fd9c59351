/*
 * Draws the vertical guide lines in front of a comparison tree row and colours the innermost one
 * by the row's difference state. Each change of Level or of a difference flag first rebuilds Lines
 * so that each level has one dashed default line, then recolours the last of them. A colour change
 * on the bound ComparisonViewModel only recolours. TreeLine objects raise property changes so the
 * bound line visuals update in place, and Lines only grows, with surplus entries hidden.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using torneTec.AutosarCompare.Components.ComparisonViewer.Converter;
using torneTec.AutosarCompare.Components.ComparisonViewer.Options;
using torneTec.AutosarCompare.Components.ComparisonViewer.ViewModel;
using torneTec.AutosarCompare.UICore.ViewModels;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Controls;

/// <summary>
/// Observable state of one guide line; each setter raises a change only when the value actually
/// differs.
/// </summary>
public class TreeLine : NotifyPropertyChanged
{
    private Brush stroke;
    private bool isDashed;
    private Visibility visibility;

    /// <summary>
    /// A new line starts visible.
    /// </summary>
    public TreeLine(Brush stroke, bool isDashed)
    {
        this.stroke = stroke;
        this.isDashed = isDashed;
        this.visibility = Visibility.Visible;
    }

    public Brush Stroke
    {
        get => this.stroke;
        set
        {
            if (this.stroke == value)
            {
                return;
            }
            this.stroke = value;
            OnPropertyChanged(nameof(Stroke));
        }
    }

    public bool IsDashed
    {
        get => this.isDashed;
        set
        {
            if (this.isDashed == value)
            {
                return;
            }
            this.isDashed = value;
            OnPropertyChanged(nameof(IsDashed));
        }
    }

    public Visibility Visibility
    {
        get => this.visibility;
        set
        {
            if (this.visibility == value)
            {
                return;
            }
            this.visibility = value;
            OnPropertyChanged(nameof(Visibility));
        }
    }
}

public partial class TreeLineControl : UserControl
{
    /// <summary>
    /// The view model is attached so the control can listen for changes to its colour properties.
    /// </summary>
    public static readonly DependencyProperty ComparisonViewModelProperty = DependencyProperty.RegisterAttached(nameof(ComparisonViewModel), typeof(ComparisonViewModel), typeof(TreeLineControl), new PropertyMetadata(ComparisonViewModelChanged));
    private ObservableCollection<TreeLine> lines;
    /// <summary>
    /// Default guide-line colour, a semi-transparent grey, used for every line of this control.
    /// </summary>
    private SolidColorBrush lineBorderBrush = new(Color.FromArgb(133, 183, 183, 183));

    public static readonly DependencyProperty LevelProperty =
        DependencyProperty.RegisterAttached(nameof(Level), typeof(int),
            typeof(TreeLineControl), new PropertyMetadata(LevelChanged));
    public static readonly DependencyProperty IsDiffProperty =
        DependencyProperty.RegisterAttached(nameof(IsDiff), typeof(bool),
            typeof(TreeLineControl), new PropertyMetadata(IsDiffChanged));
    public static readonly DependencyProperty IsMinorDiffProperty =
        DependencyProperty.RegisterAttached(nameof(IsMinorDiff), typeof(bool),
            typeof(TreeLineControl), new PropertyMetadata(IsMinorDiffChanged));
    public static readonly DependencyProperty IsMissingProperty =
        DependencyProperty.RegisterAttached(nameof(IsMissing), typeof(bool),
            typeof(TreeLineControl), new PropertyMetadata(IsMissingChanged));
    /// <summary>
    /// Unlike the other flags, IsShadowAligned has no change callback and does not affect the
    /// lines.
    /// </summary>
    public static readonly DependencyProperty IsShadowAlignedProperty =
        DependencyProperty.RegisterAttached(nameof(IsShadowAligned), typeof(bool),
            typeof(TreeLineControl));

    public TreeLineControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Created on first access and reused for the lifetime of the control.
    /// </summary>
    public ObservableCollection<TreeLine> Lines => this.lines ??= new ObservableCollection<TreeLine>();

    public ComparisonViewModel ComparisonViewModel
    {
        get => (ComparisonViewModel)GetValue(ComparisonViewModelProperty);
        set => SetValue(ComparisonViewModelProperty, value);
    }

    public int Level
    {
        get => (int)GetValue(LevelProperty);
        set => SetValue(LevelProperty, value);
    }
    public bool IsDiff
    {
        get => (bool)GetValue(IsDiffProperty);
        set => SetValue(IsDiffProperty, value);
    }
    public bool IsMinorDiff
    {
        get => (bool)GetValue(IsMinorDiffProperty);
        set => SetValue(IsMinorDiffProperty, value);
    }
    public bool IsMissing
    {
        get => (bool)GetValue(IsMissingProperty);
        set => SetValue(IsMissingProperty, value);
    }

    public bool IsShadowAligned
    {
        get => (bool)GetValue(IsShadowAlignedProperty);
        set => SetValue(IsShadowAlignedProperty, value);
    }

    /// <summary>
    /// Shadow-aligned markers reuse the missing colour.
    /// </summary>
    public Brush ShadowAlignedBrush => MissingColorBrush;

    /// <summary>
    /// Unsubscribes from the previous view model when the new value is null, and subscribes to the
    /// new one when it is not null.
    /// </summary>
    private static void ComparisonViewModelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        TreeLineControl view = (TreeLineControl)d;

        if (view.ComparisonViewModel == null)
        {
            if (e.OldValue is ComparisonViewModel comparisonViewModel)
            {
                comparisonViewModel.PropertyChanged -= view.OnComparisonViewModelPropertyChanged;
            }
        }

        if (view.ComparisonViewModel != null)
        {
            view.ComparisonViewModel.PropertyChanged += view.OnComparisonViewModelPropertyChanged;
        }
    }

    private void OnComparisonViewModelPropertyChanged(object sender,
        System.ComponentModel.PropertyChangedEventArgs e)
    {
        // Only the three colour properties matter, and they only recolour the current indicator
        // line without resetting the others.
        if (e.PropertyName == nameof(ComparisonViewModel.DifferencesColor) ||
            e.PropertyName == nameof(ComparisonViewModel.MinorDifferencesColor) ||
            e.PropertyName == nameof(ComparisonViewModel.MissingColor))
        {
            UpdateIndicatorLine(this);
        }
    }

    /// <summary>
    /// All four change callbacks use the same order. ResetLines restores the default dashed
    /// strokes, so UpdateIndicatorLine must run after it to put the state colour back.
    /// </summary>
    private static void LevelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        TreeLineControl view = (TreeLineControl)d;
        ResetLines(view);
        UpdateIndicatorLine(view);
    }

    private static void IsDiffChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        TreeLineControl view = (TreeLineControl)d;
        ResetLines(view);
        UpdateIndicatorLine(view);
    }

    private static void IsMinorDiffChanged(DependencyObject d,
        DependencyPropertyChangedEventArgs e)
    {
        TreeLineControl view = (TreeLineControl)d;
        ResetLines(view);
        UpdateIndicatorLine(view);
    }

    private static void IsMissingChanged(DependencyObject d,
        DependencyPropertyChangedEventArgs e)
    {
        TreeLineControl view = (TreeLineControl)d;
        ResetLines(view);
        UpdateIndicatorLine(view);
    }

    private static void ResetLines(TreeLineControl view)
    {
        // A negative level leaves the lines untouched.
        if (view != null && view.Level >= 0)
        {
            Brush defaultBrush = view.lineBorderBrush;
            while (view.Lines.Count < view.Level)
            {
                view.Lines.Add(new TreeLine(defaultBrush, true));
            }
            for (int i = view.Level; i < view.Lines.Count; i++)
            {
                view.Lines[i].Visibility = Visibility.Hidden;
            }

            for (int i = 0; i < view.Level; i++)
            {
                TreeLine line = view.Lines[i];
                line.IsDashed = true;
                line.Stroke = defaultBrush;
                line.Visibility = Visibility.Visible;
            }
        }
    }

    private static void UpdateIndicatorLine(TreeLineControl view)
    {
        if (view != null)
        {
            // Level 0 has no guide line to colour. Any Level above 0 has passed through
            // ResetLines, so Lines holds at least Level entries; for example, Level 3 colours
            // Lines[2].
            if (view.Level > 0)
            {
                TreeLine line = view.Lines[view.Level - 1];

                // A difference takes priority over missing, and missing over a minor difference.
                // With no flag set, the line keeps its dashed default.
                if (view.IsDiff)
                {
                    line.Stroke = DifferencesColorBrush;
                    line.IsDashed = false;

                    return;
                }

                if (view.IsMissing)
                {
                    line.Stroke = MissingColorBrush;
                    line.IsDashed = false;

                    return;
                }

                if (view.IsMinorDiff)
                {
                    line.Stroke = MinorDifferencesColorBrush;
                    line.IsDashed = false;
                }
            }
        }
    }

    /// <summary>
    /// One shared converter turns the option colour values into brushes using the Original colour
    /// role.
    /// </summary>
    private static CompareColorBrushConverter CompareColorBrushConverter = new CompareColorBrushConverter
        { Role = CompareColorRoles.Original };

    /// <summary>
    /// Each brush property calls the converter on every read, so recolouring picks up the current
    /// option value.
    /// </summary>
    private static Brush DifferencesColorBrush =>
        CompareColorBrushConverter.Convert(
            ComparisonViewerOptions.DifferencesColor.Value, typeof(Brush),
            null!, System.Globalization.CultureInfo.InvariantCulture) as Brush;

    private static Brush MissingColorBrush =>
        CompareColorBrushConverter.Convert(
            ComparisonViewerOptions.MissingColor.Value, typeof(Brush),
            null!, System.Globalization.CultureInfo.InvariantCulture) as Brush;

    private static Brush MinorDifferencesColorBrush =>
        CompareColorBrushConverter.Convert(
            ComparisonViewerOptions.MinorDifferencesColor.Value, typeof(Brush),
            null!, System.Globalization.CultureInfo.InvariantCulture) as Brush;

    /// <summary>
    /// Clicking the bulb image opens its context menu anchored to the image; an image without a
    /// context menu does nothing.
    /// </summary>
    private void ShadowAlignBulb_OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        Image image = (Image)sender;
        if (image.ContextMenu is not { } contextMenu)
        {
            return;
        }

        contextMenu.PlacementTarget = image;
        contextMenu.IsOpen = true;
    }
}
